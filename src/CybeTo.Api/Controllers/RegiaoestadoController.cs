/*
 * Serves regiaoestado records under api/Regiaoestado, allowing cross-origin calls from anywhere.
 * Request models bound from the query string or body are mapped by the static AutoMapper mapper to
 * the Regiaoestado entity and handed to the application service, which does all querying and
 * persistence. Queries come back as JSON strings made by Newtonsoft. Inserts and updates come back
 * as 200 OK, holding either the model errors or the service's validation result.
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
    /// Endpoint of regiaoestado in API.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Regiaoestado")]
    public class RegiaoestadoController : ApiController
    {
        /// <summary>
        /// Every read and write of regiaoestado data made by this controller passes through this
        /// service.
        /// </summary>
        private readonly IRegiaoestadoAppServico _appServico;
        private readonly IUnitOfWork _uow;

        /// <summary>
        /// Constructor of RegiaoestadoController.
        /// </summary>
        /// <param name="appServico">
        /// Interface with application service
        /// </param>
        /// <param name="uow">
        /// Interface with unitOfWork
        /// </param>
        public RegiaoestadoController(IRegiaoestadoAppServico appServico, IUnitOfWork uow)
        {
            // Both references are set once here and used unchanged by each action of the instance.
            _appServico = appServico;
            _uow = uow;
        }

        /// <summary>
        /// Get information about regiaoestado.
        /// </summary>
        /// <param name="regiaoestadoModelRequisicao">
        /// Filter parameter.Attributes Should be null to get all regiaoestados.
        /// </param>
        [HttpGet, Route("Get")]
        public string Get([FromUri] CybeTo.Api.Model.Requisicao.RegiaoestadoModelRequisicao regiaoestadoModelRequisicao)
        {
            string resultado = string.Empty;
            try
            {
                // The request model from the query string becomes an entity that BuscarComFiltros
                // reads as a filter. Which properties restrict the search is decided there.
                Regiaoestado regiaoestado = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.RegiaoestadoModelRequisicao, Regiaoestado>(regiaoestadoModelRequisicao);
                IEnumerable<Regiaoestado> regiaoestados = _appServico.BuscarComFiltros(regiaoestado);

                // Enumeration of the returned sequence happens during serialization, inside the
                // try, so a failure there is rethrown like one from the service.
                resultado = JsonConvert.SerializeObject(regiaoestados);
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace; the exception leaves the method and
                // Web API builds the error response.
                throw;
            }

            return resultado;
        }

        public string Get(int id)
        {
            // A null from ObterPorId serializes to the text null, so a missing id still answers
            // successfully.
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        // POST api/<controller>
        [HttpPost]
        public IHttpActionResult Post([FromBody]CybeTo.Api.Model.Requisicao.RegiaoestadoModelRequisicao regiaoestadoModelRequisicao)
        {
            ValidationResult resultado = new ValidationResult();
            try
            {
                Regiaoestado regiaoestado = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.RegiaoestadoModelRequisicao, Regiaoestado>(regiaoestadoModelRequisicao);

                // ModelState carries errors collected when Web API bound and validated the body.
                // Mapping comes first so the helper receives the entity along with them.
                if (!ModelState.IsValid)
                {
                    // The invalid case also answers 200 OK, with the error list as content, and
                    // Adicionar is never reached.
                    return Ok(ResponseErrors.RetornarErros(regiaoestado, ModelState));
                }

                resultado = _appServico.Adicionar(regiaoestado);
            }
            catch (Exception)
            {
                throw;
            }

            // Sent with status 200 whatever the validation reports, so the body alone tells
            // whether the insert was accepted.
            return Ok(resultado);
        }

        // PUT api/<controller>
        [HttpPut]
        public IHttpActionResult Put([FromBody]CybeTo.Api.Model.Requisicao.RegiaoestadoModelRequisicao regiaoestadoModelRequisicao)
        {
            ValidationResult resultado = new ValidationResult();
            try
            {
                Regiaoestado regiaoestado = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.RegiaoestadoModelRequisicao, Regiaoestado>(regiaoestadoModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(regiaoestado, ModelState));
                }

                // Called only after ModelState passes. Its result overwrites the placeholder
                // created at the top and is returned as 200.
                resultado = _appServico.Atualizar(regiaoestado);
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
            // Deletar works on an entity, so the id is looked up first. An id with no record is
            // ignored, and the void return gives 204 No Content in both cases.
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
