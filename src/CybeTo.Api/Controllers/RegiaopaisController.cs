/*
 * Handles regiaopais records over HTTP at api/Regiaopais, with CORS open to any origin, header and
 * method. Each action maps its bound request model to the Regiaopais entity through the static
 * AutoMapper mapper and leaves searching, saving and deleting to the application service. Results
 * of reads are returned as Newtonsoft JSON strings. Writes return 200 OK, carrying either binding
 * errors or the service's validation result.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using CybeTo.Api.Model.Comum;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Entidades;
using CybeTo.Infra.Contexto.Interfaces;
using System.Web.Http.Cors;
using CybeTo.Aplicacao.Interfaces.Comum;
using Newtonsoft.Json;
using System.Web.Http.ModelBinding;
using CybeTo.Dominio.Validacoes;

namespace CybeTo.Api.Controllers
{
    /// <summary>
    /// Endpoint of regiaopais in API.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Regiaopais")]
    public class RegiaopaisController : ApiController
    {
        /// <summary>
        /// All access to regiaopais data from this controller runs through this service.
        /// </summary>
        private readonly IRegiaopaisAppServico _appServico;
        private readonly IUnitOfWork _uow;

        /// <summary>
        /// Constructor of RegiaopaisController.
        /// </summary>
        /// <param name="appServico">
        /// Interface with application service
        /// </param>
        /// <param name="uow">
        /// Interface with unitOfWork
        /// </param>
        public RegiaopaisController(IRegiaopaisAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }

        /// <summary>
        /// Get information about regiaopais.
        /// </summary>
        /// <param name="regiaopaisModelRequisicao">
        /// Filter parameter.Attributes Should be null to get all regiaopaiss.
        /// </param>
        [HttpGet, Route("Get")]
        public string Get([FromUri] CybeTo.Api.Model.Requisicao.RegiaopaisModelRequisicao regiaopaisModelRequisicao)
        {
            string resultado = string.Empty;
            try
            {
                // The query-string model is mapped into an entity that BuscarComFiltros uses as
                // its filter. That method decides which properties count.
                Regiaopais regiaopais = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.RegiaopaisModelRequisicao, Regiaopais>(regiaopaisModelRequisicao);
                IEnumerable<Regiaopais> regiaoPais = _appServico.BuscarComFiltros(regiaopais);

                // regiaoPais holds the list, and regiaopais the filter entity. Serializing inside
                // the try enumerates the list, so errors raised then are rethrown as well.
                resultado = JsonConvert.SerializeObject(regiaoPais);
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, so the empty initial value
                // of resultado never reaches the client.
                throw;
            }

            return resultado;
        }

        public string Get(int id)
        {
            // No null check: when ObterPorId returns null, the body is the text null with a
            // success status.
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        // POST api/<controller>
        [HttpPost]
        public IHttpActionResult Post([FromBody]CybeTo.Api.Model.Requisicao.RegiaopaisModelRequisicao regiaopaisModelRequisicao)
        {
            ValidationResult resultado = new ValidationResult();
            try
            {
                Regiaopais regiaopais = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.RegiaopaisModelRequisicao, Regiaopais>(regiaopaisModelRequisicao);

                // Mapping precedes this check so the error helper can report against the entity.
                // ModelState was filled while Web API bound and validated the body.
                if (!ModelState.IsValid)
                {
                    // Invalid input returns 200 OK with the error list, and Adicionar is not
                    // called.
                    return Ok(ResponseErrors.RetornarErros(regiaopais, ModelState));
                }

                resultado = _appServico.Adicionar(regiaopais);
            }
            catch (Exception)
            {
                throw;
            }

            // Always 200; whether the insert passed validation is found only in the returned
            // ValidationResult.
            return Ok(resultado);
        }

        // PUT api/<controller>
        [HttpPut]
        public IHttpActionResult Put([FromBody]CybeTo.Api.Model.Requisicao.RegiaopaisModelRequisicao regiaopaisModelRequisicao)
        {
            ValidationResult resultado = new ValidationResult();
            try
            {
                Regiaopais regiaopais = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.RegiaopaisModelRequisicao, Regiaopais>(regiaopaisModelRequisicao);

                if (!ModelState.IsValid)
                {
                    // Same rule as creation: failed binding returns 200 with the errors and skips
                    // Atualizar.
                    return Ok(ResponseErrors.RetornarErros(regiaopais, ModelState));
                }

                resultado = _appServico.Atualizar(regiaopais);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(resultado);
        }

        // DELETE api/<controller>/5
        public void Delete(int id)
        {
            // The record is loaded first because Deletar expects an entity. A missing id leads to
            // no call, and the void return answers 204 No Content either way.
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
