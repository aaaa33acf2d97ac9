/*
 * Provides HTTP access to psatcfe records under api/Psatcfe for any origin. Each action converts
 * the bound request model into a Psatcfe entity with the static AutoMapper mapper and delegates
 * the actual search, insert, update or delete to the application service. Reads serialize the
 * result to a JSON string with Newtonsoft. Writes return 200 OK holding either the ModelState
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
    /// Endpoint of psatcfe in API.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Psatcfe")]
    public class PsatcfeController : ApiController
    {
        /// <summary>
        /// The service is the only path this controller uses to read or change psatcfe data.
        /// </summary>
        private readonly IPsatcfeAppServico _appServico;
        private readonly IUnitOfWork _uow;

        /// <summary>
        /// Constructor of PsatcfeController.
        /// </summary>
        /// <param name="appServico">
        /// Interface with application service
        /// </param>
        /// <param name="uow">
        /// Interface with unitOfWork
        /// </param>
        public PsatcfeController(IPsatcfeAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }

        /// <summary>
        /// Get information about psatcfe.
        /// </summary>
        /// <param name="psatcfeModelRequisicao">
        /// Filter parameter.Attributes Should be null to get all psatcfes.
        /// </param>
        [HttpGet, Route("Get")]
        public string Get([FromUri] CybeTo.Api.Model.Requisicao.PsatcfeModelRequisicao psatcfeModelRequisicao)
        {
            string resultado = string.Empty;
            try
            {
                // Mapping turns the query-string model into an entity used as a search filter;
                // BuscarComFiltros decides how its properties are applied.
                Psatcfe psatcfe = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.PsatcfeModelRequisicao, Psatcfe>(psatcfeModelRequisicao);
                IEnumerable<Psatcfe> psatcfes = _appServico.BuscarComFiltros(psatcfe);

                // Serialization enumerates the result inside the try, so errors raised while
                // reading the sequence take the same rethrow path as errors from the service.
                resultado = JsonConvert.SerializeObject(psatcfes);
            }
            catch (Exception)
            {
                // Bare throw preserves the stack trace. The empty initial resultado is therefore
                // never sent back.
                throw;
            }

            return resultado;
        }

        public string Get(int id)
        {
            // A null from ObterPorId is serialized as the text null, and the status stays
            // successful.
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        // POST api/<controller>
        [HttpPost]
        public IHttpActionResult Post([FromBody]CybeTo.Api.Model.Requisicao.PsatcfeModelRequisicao psatcfeModelRequisicao)
        {
            ValidationResult resultado = new ValidationResult();
            try
            {
                Psatcfe psatcfe = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.PsatcfeModelRequisicao, Psatcfe>(psatcfeModelRequisicao);

                if (!ModelState.IsValid)
                {
                    // The entity is mapped before this test so the error helper can pair it with
                    // ModelState. Invalid bodies get 200 with the errors, and nothing is saved.
                    return Ok(ResponseErrors.RetornarErros(psatcfe, ModelState));
                }

                resultado = _appServico.Adicionar(psatcfe);
            }
            catch (Exception)
            {
                throw;
            }

            // The ValidationResult from Adicionar is returned as 200 regardless of its content;
            // clients decide success from the body.
            return Ok(resultado);
        }

        // PUT api/<controller>
        [HttpPut]
        public IHttpActionResult Put([FromBody]CybeTo.Api.Model.Requisicao.PsatcfeModelRequisicao psatcfeModelRequisicao)
        {
            ValidationResult resultado = new ValidationResult();
            try
            {
                Psatcfe psatcfe = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.PsatcfeModelRequisicao, Psatcfe>(psatcfeModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(psatcfe, ModelState));
                }

                // Only runs for a valid ModelState. Its ValidationResult replaces the empty one
                // created at the start of the method.
                resultado = _appServico.Atualizar(psatcfe);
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
            // The id is resolved to an entity because Deletar takes the entity itself. Unknown ids
            // are skipped without error, and the void return answers 204 No Content either way.
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
