/*
 * Handles HTTP requests for Csticms records. Each action converts the request model into a Csticms
 * entity through AutoMapper's static API, whose maps have to be registered at startup, and
 * delegates the work to ICsticmsAppServico. Query actions return JSON strings produced by
 * Newtonsoft, while create and update return the service's ValidationResult, or the ModelState
 * errors when binding validation failed. Removal first fetches the entity by id.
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
    [RoutePrefix("api/Csticms")]
    public class CsticmsController : ApiController
    {
        readonly ICsticmsAppServico _appServico;
        readonly IUnitOfWork _uow;

        public CsticmsController(ICsticmsAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;           
        }

        /// <summary>
        /// Mapped at api/Csticms/Get. The bound query values become a Csticms entity that
        /// BuscarComFiltros uses as its filter, and the matches are serialized to JSON text.
        /// </summary>
        [HttpGet]
        [Route("Get")]
        public string Get([FromUri]CsticmsModelRequisicao csticmsModelRequisicao)
        {
            string retorno = string.Empty;

            try
            {
                var csticms = Mapper.Map<CsticmsModelRequisicao, Csticms>(csticmsModelRequisicao);
                var csts = _appServico.BuscarComFiltros(csticms);

                retorno = JsonConvert.SerializeObject(csts);
            }
            catch (Exception)
            {

                throw;
            }

            return retorno;
        }

        /// <summary>
        /// Without a Route attribute this action relies on Web API choosing GET from its name
        /// prefix. A null result from ObterPorId is serialized as "null".
        /// </summary>
        public string Get(int id)
        {
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        [HttpPost]
        public IHttpActionResult Post([FromBody] CsticmsModelRequisicao csticmsModelRequisicao)
        {
            var validation = new ValidationResult();

            try
            {
                var csticms = Mapper.Map<CsticmsModelRequisicao, Csticms>(csticmsModelRequisicao);

                // The validity check runs after mapping, so an exception thrown by the mapper ends
                // the request before any validation errors are reported. Failing validation
                // returns the errors inside a 200 OK response.
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(csticms, ModelState));
                }

                validation = _appServico.Adicionar(csticms);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(validation);
        }

        [HttpPut]
        public IHttpActionResult Put([FromBody] CsticmsModelRequisicao csticmsModelRequisicao)
        {
            var validation = new ValidationResult();

            try
            {
                var csticms = Mapper.Map<CsticmsModelRequisicao, Csticms>(csticmsModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(csticms, ModelState));
                }

                // The ValidationResult returned by Atualizar becomes the response body as is.
                validation = _appServico.Atualizar(csticms);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(validation);
        }

        /// <summary>
        /// Nothing is removed when ObterPorId finds no record. A void action produces 204 No
        /// Content when it returns.
        /// </summary>
        public void Delete(int id)
        {
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
