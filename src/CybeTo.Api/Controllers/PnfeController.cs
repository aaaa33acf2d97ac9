/*
 * Exposes pnfe records under api/Pnfe, open to any origin, header and method. Every action maps
 * the request model to a Pnfe entity through AutoMapper and passes it to the injected application
 * service for search, insert, update or delete. Queries answer with a Newtonsoft JSON string.
 * Writes answer 200 OK with either the model-binding errors or the service's validation result.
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
    /// Endpoint of pnfe in API.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Pnfe")]
    public class PnfeController : ApiController
    {
        /// <summary>
        /// All data access in this controller goes through this service.
        /// </summary>
        private readonly IPnfeAppServico _appServico;
        private readonly IUnitOfWork _uow;

        /// <summary>
        /// Constructor of PnfeController.
        /// </summary>
        /// <param name="appServico">
        /// Interface with application service
        /// </param>
        /// <param name="uow">
        /// Interface with unitOfWork
        /// </param>
        public PnfeController(IPnfeAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }

        /// <summary>
        /// Get information about pnfe.
        /// </summary>
        /// <param name="pnfeModelRequisicao">
        /// Filter parameter.Attributes Should be null to get all pnfes.
        /// </param>
        [HttpGet, Route("Get")]
        public string Get([FromUri] CybeTo.Api.Model.Requisicao.PnfeModelRequisicao pnfeModelRequisicao)
        {
            string resultado = string.Empty;
            try
            {
                // Query-string values are bound to the request model before mapping. The resulting
                // entity acts as the filter whose use is defined by BuscarComFiltros.
                Pnfe pnfe = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.PnfeModelRequisicao, Pnfe>(pnfeModelRequisicao);
                IEnumerable<Pnfe> pnfes = _appServico.BuscarComFiltros(pnfe);

                // Serialization enumerates the result here, inside the try. Any failure in that
                // step propagates like a failure from the service call.
                resultado = JsonConvert.SerializeObject(pnfes);
            }
            catch (Exception)
            {
                // Rethrowing with a bare throw preserves the stack trace, so resultado is returned
                // only after a successful serialization.
                throw;
            }

            return resultado;
        }

        public string Get(int id)
        {
            // No null check happens here; a missing record serializes to the text null.
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        // POST api/<controller>
        [HttpPost]
        public IHttpActionResult Post([FromBody]CybeTo.Api.Model.Requisicao.PnfeModelRequisicao pnfeModelRequisicao)
        {
            ValidationResult resultado = new ValidationResult();
            try
            {
                Pnfe pnfe = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.PnfeModelRequisicao, Pnfe>(pnfeModelRequisicao);

                // Mapping happens before this check so ResponseErrors has the entity to report
                // against. An invalid body still yields status 200, and Adicionar is skipped.
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(pnfe, ModelState));
                }

                resultado = _appServico.Adicionar(pnfe);
            }
            catch (Exception)
            {
                throw;
            }

            // Status is 200 whether or not the service's ValidationResult reports problems, so
            // callers inspect the body.
            return Ok(resultado);
        }

        // PUT api/<controller>
        [HttpPut]
        public IHttpActionResult Put([FromBody]CybeTo.Api.Model.Requisicao.PnfeModelRequisicao pnfeModelRequisicao)
        {
            ValidationResult resultado = new ValidationResult();
            try
            {
                Pnfe pnfe = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.PnfeModelRequisicao, Pnfe>(pnfeModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(pnfe, ModelState));
                }

                // Reached only when ModelState is valid. Its result overwrites the placeholder
                // ValidationResult created at the top.
                resultado = _appServico.Atualizar(pnfe);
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
            // The lookup turns the id into the entity that Deletar expects. A missing id causes no
            // call and no error, and the client sees 204 No Content either way.
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
