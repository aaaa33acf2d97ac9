/*
 * Exposes Pagamento records under api/Pagamento through the injected application service. Where a
 * request model is received, it is mapped to a Pagamento entity via AutoMapper, and the service
 * then searches, fetches, adds, updates or deletes. Searches and fetches are returned as Json.NET
 * strings, while add and update answer 200 with either the ModelState errors or the service's
 * validation result.
 */
using CybeTo.Api.Model.Requisicao;
using CybeTo.Api.Model.Resposta;
using CybeTo.Api.Model.Comum;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Entidades;
using CybeTo.Infra.Contexto.Interfaces;
using System;
using System.Web.Http;
using AutoMapper;
using CybeTo.Api.Model.Resposta.Comum;
using Newtonsoft.Json;
using System.Web.Http.Cors;
namespace CybeTo.Api.Controllers
{
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Pagamento")]
    public class PagamentoController : ApiController
    {
        private readonly IPagamentoAppServico _appServico;
        private readonly IUnitOfWork _uow;

        public PagamentoController(IPagamentoAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }


        [HttpGet]
        [Route("Get")]
        public string Get([FromUri]PagamentoModelRequisicao pagamentoModelRequisicao)
        {
            string retorno = string.Empty;
            try
            {
                // The mapped entity is the filter input for BuscarComFiltros, and any exception
                // from mapping or searching propagates to Web API unchanged.
                var model = Mapper.Map<PagamentoModelRequisicao, Pagamento>(pagamentoModelRequisicao);
                var lista = _appServico.BuscarComFiltros(model);
                retorno = JsonConvert.SerializeObject(lista);
            }
            catch (Exception ex)
            {
                throw;
            }
            return retorno;
        }

        /// <summary>
        /// Without attributes, this action relies on Web API's Get name convention. When no record
        /// matches and ObterPorId returns null, the body is the text null.
        /// </summary>
        public string Get(int id)
        {
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        [HttpPost]
        public IHttpActionResult Post([FromBody] PagamentoModelRequisicao pagamentoModelRequisicao)
        {
            var validationResult = new Dominio.Validacoes.ValidationResult();
            try
            {
                var model = Mapper.Map<PagamentoModelRequisicao, Pagamento>(pagamentoModelRequisicao);
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(model, ModelState));
                }

                validationResult = _appServico.Adicionar(model);
            }
            catch (Exception ex)
            {
                throw;
            }
            return Ok(validationResult);
        }

        [HttpPut]
        public IHttpActionResult Put([FromBody] PagamentoModelRequisicao pagamentoModelRequisicao)
        {
            var validationResult = new Dominio.Validacoes.ValidationResult();
            try
            {
                // The request is mapped before validation. On an invalid ModelState the entity and
                // errors go to RetornarErros, and Atualizar is never called.
                var model = Mapper.Map<PagamentoModelRequisicao, Pagamento>(pagamentoModelRequisicao);
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(model, ModelState));
                }

                validationResult = _appServico.Atualizar(model);
            }
            catch (Exception ex)
            {
                throw;
            }
            return Ok(validationResult);
        }

        /// <summary>
        /// Deletar needs the loaded entity, hence the lookup. A missing id is skipped and the
        /// client still gets 204 No Content.
        /// </summary>
        public void Delete(int id)
        {
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }

    }
}
