/*
 * Provides create, read, update and delete over HTTP for Cstpis records. Every write and filter
 * request is mapped to a Cstpis entity with AutoMapper's static Mapper, whose configuration must
 * exist before use. The entity is then forwarded to ICstpisAppServico. Lookups return JSON strings
 * from Newtonsoft, and writes return either the service's ValidationResult or the ModelState
 * errors, both with status 200.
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
    [RoutePrefix("api/Cstpis")]
    public class CstpisController : ApiController
    {
        readonly ICstpisAppServico _appServico;
        readonly IUnitOfWork _uow;

        public CstpisController(ICstpisAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;           
        }

        /// <summary>
        /// Bound to api/Cstpis/Get. The query values are mapped to a Cstpis entity that acts as the
        /// filter for BuscarComFiltros, and the result is serialized.
        /// </summary>
        [HttpGet]
        [Route("Get")]
        public string Get([FromUri]CstpisModelRequisicao cstpisModelRequisicao)
        {
            string retorno = string.Empty;

            try
            {
                var cstpis = Mapper.Map<CstpisModelRequisicao, Cstpis>(cstpisModelRequisicao);
                var csts = _appServico.BuscarComFiltros(cstpis);

                retorno = JsonConvert.SerializeObject(csts);
            }
            catch (Exception)
            {

                throw;
            }

            return retorno;
        }

        /// <summary>
        /// No attribute is present here; Web API selects GET because of the method name. A missing
        /// record becomes the JSON text "null".
        /// </summary>
        public string Get(int id)
        {
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        [HttpPost]
        public IHttpActionResult Post([FromBody] CstpisModelRequisicao cstpisModelRequisicao)
        {
            var validation = new ValidationResult();

            try
            {
                var cstpis = Mapper.Map<CstpisModelRequisicao, Cstpis>(cstpisModelRequisicao);

                // Any validation failure found during binding is returned as a 200 OK whose body
                // lists the errors, so the status code alone does not show success.
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(cstpis, ModelState));
                }

                validation = _appServico.Adicionar(cstpis);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(validation);
        }

        [HttpPut]
        public IHttpActionResult Put([FromBody] CstpisModelRequisicao cstpisModelRequisicao)
        {
            var validation = new ValidationResult();

            try
            {
                var cstpis = Mapper.Map<CstpisModelRequisicao, Cstpis>(cstpisModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(cstpis, ModelState));
                }

                // The service's ValidationResult from Atualizar is sent back unchanged.
                validation = _appServico.Atualizar(cstpis);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(validation);
        }

        /// <summary>
        /// The entity is fetched before deletion, so an unknown id just returns. A void action
        /// results in 204 No Content.
        /// </summary>
        public void Delete(int id)
        {
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
