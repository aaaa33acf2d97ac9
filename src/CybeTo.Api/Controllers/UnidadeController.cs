/*
 * Publishes Unidade records at api/Unidade for search, fetch by id, add, update and delete.
 * Request models are mapped with the static AutoMapper Mapper into Unidade entities for
 * IUnidadeAppServico. Reads are returned as JSON text produced by Newtonsoft. Writes answer with
 * the service's ValidationResult, or with model-state errors first when binding did not succeed.
 * Deletion goes through a lookup, so only an existing entity is deleted.
 */
namespace CybeTo.Api.Controllers
{
    using Aplicacao.Interfaces;
    using Infra.Contexto.Interfaces;
    using Newtonsoft.Json;
    using System;
    using System.Web.Http;
    using static CybeTo.Api.Model.Requisicao.UnidadeModelRequisicao;
    using static Dominio.Entidades.Unidade;
    using System.Web.Http.Cors;
    using AutoMapper;
    using CybeTo.Api.Model.Comum;
    using CybeTo.Api.Model.Requisicao;
    using CybeTo.Aplicacao.Interfaces.Comum;
    using CybeTo.Dominio.Entidades;
    using CybeTo.Dominio.Validacoes;

    /// <summary>
    /// Cross-origin requests are allowed without restriction here. Only the search action is
    /// attribute-routed, at api/Unidade/Get.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Unidade")]
    public class UnidadeController : ApiController
    {
        private readonly IUnidadeAppServico _appServico;
        private readonly IUnitOfWork _uow;
        public UnidadeController(IUnidadeAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }

        [HttpGet]
        [Route("Get")]
        public string Get([FromUri] UnidadeModelRequisicao unidadeModelRequisicao)
        {
            string Resposta = string.Empty;
            try
            {
                // AutoMapper turns the bound query values into a Unidade whose populated fields
                // serve as search criteria.
                Unidade filtroDomain = Mapper.Map<UnidadeModelRequisicao, Unidade>(unidadeModelRequisicao);
                var Unidades = _appServico.BuscarComFiltros(filtroDomain);
                Resposta = JsonConvert.SerializeObject(Unidades);
            }
            catch (Exception)
            {
                // Rethrows the original exception with its stack trace preserved.
                throw;
            }
            return Resposta;
        }

        /// <summary>
        /// Matched for GET by its name and the id argument. A nonexistent id yields the text null
        /// serialized by Newtonsoft.
        /// </summary>
        public string Get(int id)
        {
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        [HttpPost]
        public IHttpActionResult Post([FromBody] UnidadeModelRequisicao unidadeModelRequisicao)
        {
            // This default is returned only if the service call below assigns nothing else.
            ValidationResult Resposta = new ValidationResult();

            try
            {
                Unidade domain = Mapper.Map<UnidadeModelRequisicao, Unidade>(unidadeModelRequisicao);
                
                // The check comes after mapping because the error helper takes the mapped entity.
                // Failures are still sent with HTTP 200.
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
        public IHttpActionResult Put([FromBody] UnidadeModelRequisicao unidadeModelRequisicao)
        {
            ValidationResult Resposta = new ValidationResult();
            try
            {   
                Unidade domain = Mapper.Map<UnidadeModelRequisicao, Unidade>(unidadeModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(domain, ModelState));
                }

                // Atualizar gets an entity rebuilt from the body, so it receives the submitted
                // values, not the stored ones.
                Resposta = _appServico.Atualizar(domain);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(Resposta);
        }

        /// <summary>
        /// Invoked for HTTP DELETE by its name. When the lookup returns null, the method returns
        /// without calling Deletar and the response is 204.
        /// </summary>
        public void Delete(int id)
        {
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }

    }
}
