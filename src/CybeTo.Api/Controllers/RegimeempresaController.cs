/*
 * Exposes Regimeempresa records over HTTP under api/Regimeempresa, with a filtered search, lookup
 * by id, create, update and delete. Each action maps the request model to a Regimeempresa entity
 * with AutoMapper's static Mapper, passes it to the injected application service and returns the
 * service's result. Reads are serialized to JSON text with Newtonsoft and returned as strings.
 * Writes return the service's ValidationResult through Ok. Delete looks the entity up by id first
 * and hands only a found entity to the service.
 */
namespace CybeTo.Api.Controllers
{
    using Aplicacao.Interfaces;
    using Infra.Contexto.Interfaces;
    using Newtonsoft.Json;
    using System;
    using System.Web.Http;
    using static CybeTo.Api.Model.Requisicao.RegimeempresaModelRequisicao;
    using static Dominio.Entidades.Regimeempresa;
    using System.Web.Http.Cors;
    using AutoMapper;
    using CybeTo.Api.Model.Comum;
    using CybeTo.Api.Model.Requisicao;
    using CybeTo.Aplicacao.Interfaces.Comum;
    using CybeTo.Dominio.Entidades;
    using CybeTo.Dominio.Validacoes;

    /// <summary>
    /// The CORS attribute applies to every action in this controller. The route prefix affects only
    /// attribute-routed actions, so the filtered search answers at api/Regimeempresa/Get.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Regimeempresa")]
    public class RegimeempresaController : ApiController
    {
        /// <summary>
        /// The service does all filtering, lookups and persistence; the controller holds only these
        /// injected references.
        /// </summary>
        private readonly IRegimeempresaAppServico _appServico;
        private readonly IUnitOfWork _uow;
        public RegimeempresaController(IRegimeempresaAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }

        [HttpGet]
        [Route("Get")]
        public string Get([FromUri] RegimeempresaModelRequisicao regimeempresaModelRequisicao)
        {
            string Resposta = string.Empty;
            try
            {
                // Query-string values bind into the request model, which is mapped to an entity
                // that acts as the filter example. BuscarComFiltros decides which of its fields
                // narrow the search.
                Regimeempresa filtroDomain = Mapper.Map<RegimeempresaModelRequisicao, Regimeempresa>(regimeempresaModelRequisicao);
                var Regimeempresas = _appServico.BuscarComFiltros(filtroDomain);
                Resposta = JsonConvert.SerializeObject(Regimeempresas);
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, so any failure reaches the Web API
                // pipeline unchanged.
                throw;
            }
            return Resposta;
        }

        /// <summary>
        /// This action has no Route attribute, so Web API selects it for GET by its name prefix and
        /// its id parameter. When no record exists, Newtonsoft serializes the null result as the
        /// text null.
        /// </summary>
        public string Get(int id)
        {
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        [HttpPost]
        public IHttpActionResult Post([FromBody] RegimeempresaModelRequisicao regimeempresaModelRequisicao)
        {
            ValidationResult Resposta = new ValidationResult();

            try
            {
                Regimeempresa domain = Mapper.Map<RegimeempresaModelRequisicao, Regimeempresa>(regimeempresaModelRequisicao);

                // Mapping runs before this check so that the error helper receives the entity
                // together with ModelState. Invalid input still returns HTTP 200, with the error
                // details in the body.
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(domain, ModelState));
                }

                // The ValidationResult from Adicionar replaces the empty default created above and
                // becomes the response body.
                Resposta = _appServico.Adicionar(domain);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(Resposta);
        }

        [HttpPut]
        public IHttpActionResult Put([FromBody] RegimeempresaModelRequisicao regimeempresaModelRequisicao)
        {
            ValidationResult Resposta = new ValidationResult();
            try
            {
                Regimeempresa domain = Mapper.Map<RegimeempresaModelRequisicao, Regimeempresa>(regimeempresaModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(domain, ModelState));
                }

                Resposta = _appServico.Atualizar(domain);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(Resposta);
        }

        /// <summary>
        /// Web API routes DELETE here by the method name. A void action yields HTTP 204 whether or
        /// not the id existed, because an unknown id simply skips Deletar.
        /// </summary>
        public void Delete(int id)
        {
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }

    }
}
