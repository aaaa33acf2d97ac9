/*
 * Serves Satcfe records under api/Satcfe with search, fetch by id, insert, update and removal.
 * Incoming request models become Satcfe entities through the static AutoMapper Mapper, and the
 * injected ISatcfeAppServico does the actual work. Query results are turned into JSON strings with
 * Newtonsoft. Insert and update answer with the service's ValidationResult, or with model-state
 * errors when binding failed. Removal resolves the id to an entity before asking the service to
 * delete it.
 */
namespace CybeTo.Api.Controllers
{
    using Aplicacao.Interfaces;
    using Infra.Contexto.Interfaces;
    using Newtonsoft.Json;
    using System;
    using System.Web.Http;
    using static CybeTo.Api.Model.Requisicao.SatcfeModelRequisicao;
    using static CybeTo.Api.Model.Requisicao.UnidadeModelRequisicao;
    using static Dominio.Entidades.Satcfe;
    using System.Web.Http.Cors;
    using AutoMapper;
    using CybeTo.Api.Model.Comum;
    using CybeTo.Api.Model.Requisicao;
    using CybeTo.Aplicacao.Interfaces.Comum;
    using CybeTo.Dominio.Entidades;
    using CybeTo.Dominio.Validacoes;

    /// <summary>
    /// Cross-origin calls are enabled for all actions here. Only the action marked [Route("Get")]
    /// uses the prefix, becoming api/Satcfe/Get.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Satcfe")]
    public class SatcfeController : ApiController
    {
        private readonly ISatcfeAppServico _appServico;
        private readonly IUnitOfWork _uow;
        public SatcfeController(ISatcfeAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }

        [HttpGet]
        [Route("Get")]
        public string Get([FromUri] SatcfeModelRequisicao satcfeModelRequisicao)
        {
            string Resposta = string.Empty;
            try
            {
                // The bound query model is converted to a Satcfe used purely as search criteria
                // for BuscarComFiltros.
                Satcfe filtroDomain = Mapper.Map<SatcfeModelRequisicao, Satcfe>(satcfeModelRequisicao);
                var Satcfes = _appServico.BuscarComFiltros(filtroDomain);
                Resposta = JsonConvert.SerializeObject(Satcfes);
            }
            catch (Exception)
            {
                // Rethrowing without wrapping lets the exception propagate with its stack trace
                // intact.
                throw;
            }
            return Resposta;
        }

        /// <summary>
        /// Picked by Web API for GET requests through the Get name and the id argument. A lookup
        /// that finds nothing comes back as the serialized text null.
        /// </summary>
        public string Get(int id)
        {
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        [HttpPost]
        public IHttpActionResult Post([FromBody] SatcfeModelRequisicao satcfeModelRequisicao)
        {
            // Starts as an empty result and is overwritten by the service call on the valid path.
            ValidationResult Resposta = new ValidationResult();

            try
            {
                Satcfe domain = Mapper.Map<SatcfeModelRequisicao, Satcfe>(satcfeModelRequisicao);
                
                // A failed model binding short-circuits before the service is called. The response
                // is still Ok, so clients must inspect the body to tell errors from success.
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
        public IHttpActionResult Put([FromBody] SatcfeModelRequisicao satcfeModelRequisicao)
        {
            ValidationResult Resposta = new ValidationResult();
            try
            {   
                Satcfe domain = Mapper.Map<SatcfeModelRequisicao, Satcfe>(satcfeModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(domain, ModelState));
                }

                // Atualizar receives the freshly mapped entity, so the values sent in the body are
                // what the service updates with.
                Resposta = _appServico.Atualizar(domain);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(Resposta);
        }

        /// <summary>
        /// Chosen for HTTP DELETE by its name. When the id matches nothing, no call is made and the
        /// client still receives 204 No Content.
        /// </summary>
        public void Delete(int id)
        {
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }

    }
}
