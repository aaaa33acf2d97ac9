/*
 * Provides a REST-style interface for Transportadora records at api/Transportadora. Searches map
 * query-string input to a Transportadora filter. Lookups by id go straight to the service. Both
 * return Newtonsoft JSON text. Create and update map the body into an entity and stop with the
 * model-state errors when binding failed. Otherwise they return the ValidationResult from
 * ITransportadoraAppServico. Delete fetches the entity by id and forwards it to Deletar only when
 * it exists.
 */
namespace CybeTo.Api.Controllers
{
    using Aplicacao.Interfaces;
    using Infra.Contexto.Interfaces;
    using Newtonsoft.Json;
    using System;
    using System.Web.Http;
    using static CybeTo.Api.Model.Requisicao.TransportadoraModelRequisicao;
    using static CybeTo.Api.Model.Requisicao.UnidadeModelRequisicao;
    using static Dominio.Entidades.Transportadora;
    using System.Web.Http.Cors;
    using AutoMapper;
    using CybeTo.Api.Model.Comum;
    using CybeTo.Api.Model.Requisicao;
    using CybeTo.Aplicacao.Interfaces.Comum;
    using CybeTo.Dominio.Entidades;
    using CybeTo.Dominio.Validacoes;

    /// <summary>
    /// CORS is opened to any origin, header and method for this controller. The prefix joins the
    /// Route attribute below to form api/Transportadora/Get, while the other actions rely on
    /// convention routing.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Transportadora")]
    public class TransportadoraController : ApiController
    {
        private readonly ITransportadoraAppServico _appServico;
        private readonly IUnitOfWork _uow;
        public TransportadoraController(ITransportadoraAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }

        [HttpGet]
        [Route("Get")]
        public string Get([FromUri] TransportadoraModelRequisicao transportadoraModelRequisicao)
        {
            string Resposta = string.Empty;
            try
            {
                // For example, a query such as ?SomeField=x binds into the request model, and only
                // what AutoMapper copies across reaches BuscarComFiltros as criteria.
                Transportadora filtroDomain = Mapper.Map<TransportadoraModelRequisicao, Transportadora>(transportadoraModelRequisicao);
                var Transportadoras = _appServico.BuscarComFiltros(filtroDomain);
                Resposta = JsonConvert.SerializeObject(Transportadoras);
            }
            catch (Exception)
            {
                // Propagates the caught exception as-is, without logging or translating it.
                throw;
            }
            return Resposta;
        }

        /// <summary>
        /// Web API associates this action with GET through its name. If ObterPorId finds nothing,
        /// the client receives the text null rather than a 404.
        /// </summary>
        public string Get(int id)
        {
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        [HttpPost]
        public IHttpActionResult Post([FromBody] TransportadoraModelRequisicao transportadoraModelRequisicao)
        {
            // A placeholder result that is overwritten once the service has validated and added
            // the entity.
            ValidationResult Resposta = new ValidationResult();

            try
            {
                Transportadora domain = Mapper.Map<TransportadoraModelRequisicao, Transportadora>(transportadoraModelRequisicao);
                
                // Binding or validation failures are returned with HTTP 200, carrying the errors
                // the helper builds from the mapped entity and ModelState.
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
        public IHttpActionResult Put([FromBody] TransportadoraModelRequisicao transportadoraModelRequisicao)
        {
            ValidationResult Resposta = new ValidationResult();
            try
            {   
                Transportadora domain = Mapper.Map<TransportadoraModelRequisicao, Transportadora>(transportadoraModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(domain, ModelState));
                }

                // The entity is built solely from the request body and passed to Atualizar, which
                // returns the ValidationResult that becomes the response.
                Resposta = _appServico.Atualizar(domain);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(Resposta);
        }

        /// <summary>
        /// Routed for DELETE by name. The null check means an unknown id produces no service call
        /// and still ends in 204 No Content.
        /// </summary>
        public void Delete(int id)
        {
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }

    }
}
