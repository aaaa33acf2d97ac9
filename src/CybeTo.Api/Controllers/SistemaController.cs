/*
 * Handles Sistema records at api/Sistema, covering filtered listing, single fetch, creation,
 * update and deletion. Request models pass through AutoMapper's static Mapper into Sistema
 * entities, which ISistemaAppServico then queries or persists. Read actions hand back
 * Newtonsoft-serialized JSON text as strings. Write actions return the service's ValidationResult
 * wrapped in Ok, or the mapped model-state errors. Deletion resolves the entity by id before
 * deleting it.
 */
namespace CybeTo.Api.Controllers
{
    using Aplicacao.Interfaces;
    using Infra.Contexto.Interfaces;
    using Newtonsoft.Json;
    using System;
    using System.Web.Http;
    using static CybeTo.Api.Model.Requisicao.SistemaModelRequisicao;
    using static CybeTo.Api.Model.Requisicao.UnidadeModelRequisicao;
    using static Dominio.Entidades.Sistema;
    using System.Web.Http.Cors;
    using AutoMapper;
    using CybeTo.Api.Model.Comum;
    using CybeTo.Api.Model.Requisicao;
    using CybeTo.Aplicacao.Interfaces.Comum;
    using CybeTo.Dominio.Entidades;
    using CybeTo.Dominio.Validacoes;

    /// <summary>
    /// Every origin, header and method is accepted for cross-origin requests to these actions.
    /// Attribute routing combines the prefix with [Route("Get")] to produce api/Sistema/Get.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Sistema")]
    public class SistemaController : ApiController
    {
        /// <summary>
        /// The application service behind every action; queries and persistence all go through it.
        /// </summary>
        private readonly ISistemaAppServico _appServico;
        private readonly IUnitOfWork _uow;
        public SistemaController(ISistemaAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }

        [HttpGet]
        [Route("Get")]
        public string Get([FromUri] SistemaModelRequisicao sistemaModelRequisicao)
        {
            string Resposta = string.Empty;
            try
            {
                // The mapped entity is not stored; it only carries the query-string values used as
                // filters.
                Sistema filtroDomain = Mapper.Map<SistemaModelRequisicao, Sistema>(sistemaModelRequisicao);
                var Sistemas = _appServico.BuscarComFiltros(filtroDomain);
                Resposta = JsonConvert.SerializeObject(Sistemas);
            }
            catch (Exception)
            {
                // The catch adds nothing and rethrows, keeping the original stack trace.
                throw;
            }
            return Resposta;
        }

        /// <summary>
        /// This overload takes an id instead of a query model and is matched for GET by naming
        /// convention. A missing record is returned as the string null.
        /// </summary>
        public string Get(int id)
        {
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        [HttpPost]
        public IHttpActionResult Post([FromBody] SistemaModelRequisicao sistemaModelRequisicao)
        {
            // The empty ValidationResult is a default that the Adicionar call below replaces.
            ValidationResult Resposta = new ValidationResult();

            try
            {
                Sistema domain = Mapper.Map<SistemaModelRequisicao, Sistema>(sistemaModelRequisicao);
                
                // Errors are reported with HTTP 200, built from the mapped entity and ModelState,
                // instead of an error status.
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(domain, ModelState));
                }
                
                Resposta = _appServico.Adicionar(domain);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(Resposta);
        }

        [HttpPut]
        public IHttpActionResult Put([FromBody] SistemaModelRequisicao sistemaModelRequisicao)
        {
            ValidationResult Resposta = new ValidationResult();
            try
            {   
                Sistema domain = Mapper.Map<SistemaModelRequisicao, Sistema>(sistemaModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(domain, ModelState));
                }

                // Update is driven entirely by the mapped body, so properties absent from the
                // request arrive at the service as their mapped defaults.
                Resposta = _appServico.Atualizar(domain);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(Resposta);
        }

        /// <summary>
        /// Handles HTTP DELETE through the method name. Both outcomes, found and deleted or not
        /// found, end in 204 because nothing is returned.
        /// </summary>
        public void Delete(int id)
        {
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }

    }
}
