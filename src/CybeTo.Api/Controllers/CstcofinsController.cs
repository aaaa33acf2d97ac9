/*
 * Serves Cstcofins records over HTTP. Each action maps the incoming request model to a Cstcofins
 * entity with AutoMapper's static Mapper, so that map must be configured before the first request.
 * It then hands the entity to the injected ICstcofinsAppServico, which does the querying and
 * saving. Reads answer with JSON text built by Newtonsoft, while Post and Put answer with either
 * the service's ValidationResult or the ModelState errors, both as 200 OK.
 */
using System;
using AutoMapper;
using System.Web.Http;
using Newtonsoft.Json;
using System.Net.Http;
using System.Web.Http.Cors;
using CybeTo.Dominio.Entidades;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Validacoes;
using CybeTo.Api.Model.Comum;
using CybeTo.Api.Model.Requisicao;
using CybeTo.Infra.Contexto.Interfaces;

namespace CybeTo.Api.Controllers
{
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Cstcofins")]
    public class CstcofinsController : ApiController
    {
        readonly ICstcofinsAppServico _appServico;
        readonly IUnitOfWork _uow;

        public CstcofinsController(ICstcofinsAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;           
        }

        /// <summary>
        /// Reached at api/Cstcofins/Get. The query-string fields are bound into the request model,
        /// and the mapped entity then serves as the filter passed to BuscarComFiltros. Whatever
        /// that returns is serialized as is.
        /// </summary>
        [HttpGet]
        [Route("Get")]
        public string Get([FromUri]CstcofinsModelRequisicao cstcofinsModelRequisicao)
        {
            string retorno = string.Empty;

            try
            {
                var cstcofins = Mapper.Map<CstcofinsModelRequisicao, Cstcofins>(cstcofinsModelRequisicao);
                var csts = _appServico.BuscarComFiltros(cstcofins);

                retorno = JsonConvert.SerializeObject(csts);
            }
            catch (Exception)
            {

                throw;
            }

            return retorno;
        }

        /// <summary>
        /// This method has no attribute, so Web API infers GET from the "Get" name prefix and the
        /// RoutePrefix does not apply to it. If ObterPorId returns null, SerializeObject yields the
        /// text "null".
        /// </summary>
        public string Get(int id)
        {
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        [HttpPost]
        public IHttpActionResult Post([FromBody] CstcofinsModelRequisicao cstcofinsModelRequisicao)
        {
            var validation = new ValidationResult();

            try
            {
                var cstcofins = Mapper.Map<CstcofinsModelRequisicao, Cstcofins>(cstcofinsModelRequisicao);

                // Model binding has already validated the request model by this point. Invalid
                // input still gets 200 OK, with the ResponseErrors list as the body, so callers
                // must inspect the body rather than the status code.
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(cstcofins, ModelState));
                }

                // The ValidationResult comes from the service and is sent back unchanged.
                validation = _appServico.Adicionar(cstcofins);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(validation);
        }

        [HttpPut]
        public IHttpActionResult Put([FromBody] CstcofinsModelRequisicao cstcofinsModelRequisicao)
        {
            var validation = new ValidationResult();

            try
            {
                var cstcofins = Mapper.Map<CstcofinsModelRequisicao, Cstcofins>(cstcofinsModelRequisicao);

                if (!ModelState.IsValid)
                {
                    // Put follows the same rule as Post: validation failures come back in the body
                    // of a 200 response, and only valid input reaches Atualizar.
                    return Ok(ResponseErrors.RetornarErros(cstcofins, ModelState));
                }

                validation = _appServico.Atualizar(cstcofins);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(validation);
        }

        /// <summary>
        /// The record is looked up first, so an id that finds nothing is simply ignored. Because
        /// the method returns void, Web API answers 204 No Content once it completes.
        /// </summary>
        public void Delete(int id)
        {
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
