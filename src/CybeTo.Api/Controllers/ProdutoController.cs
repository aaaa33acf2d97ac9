/*
 * Handles produto records over HTTP at api/Produto, with CORS allowing every origin, header and
 * method. Request models arrive from the query string or the body, are mapped to the Produto
 * entity by the static AutoMapper mapper, and go to the application service, which owns searching,
 * saving and deleting. Lookups return JSON text produced by Newtonsoft. Create and update always
 * answer 200 OK, carrying either binding errors or the service's validation result.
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
    /// Endpoint of produto in API.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Produto")]
    public class ProdutoController : ApiController
    {
        private readonly IProdutoAppServico _appServico;
        private readonly IUnitOfWork _uow;

        /// <summary>
        /// Constructor of ProdutoController.
        /// </summary>
        /// <param name="appServico">
        /// Interface with application service
        /// </param>
        /// <param name="uow">
        /// Interface with unitOfWork
        /// </param>
        public ProdutoController(IProdutoAppServico appServico, IUnitOfWork uow)
        {
            // Web API creates a controller per request, so these references live only for that
            // request.
            _appServico = appServico;
            _uow = uow;
        }

        /// <summary>
        /// Get information about produto.
        /// </summary>
        /// <param name="produtoModelRequisicao">
        /// Filter parameter.Attributes Should be null to get all produtos.
        /// </param>
        [HttpGet, Route("Get")]
        public string Get([FromUri] CybeTo.Api.Model.Requisicao.ProdutoModelRequisicao produtoModelRequisicao)
        {
            string resultado = string.Empty;
            try
            {
                // The entity mapped from the query-string model is used as a filter;
                // BuscarComFiltros decides which filled properties restrict the results.
                Produto produto = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.ProdutoModelRequisicao, Produto>(produtoModelRequisicao);
                IEnumerable<Produto> produtos = _appServico.BuscarComFiltros(produto);

                // Because serialization enumerates the sequence inside the try, deferred query
                // errors surface here. The string is then written as the response body by Web
                // API's formatter.
                resultado = JsonConvert.SerializeObject(produtos);
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its stack intact, leaving the
                // error response to Web API.
                throw;
            }

            return resultado;
        }

        public string Get(int id)
        {
            // An id with no match produces the JSON text null rather than a not-found status.
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        // POST api/<controller>
        [HttpPost]
        public IHttpActionResult Post([FromBody]CybeTo.Api.Model.Requisicao.ProdutoModelRequisicao produtoModelRequisicao)
        {
            ValidationResult resultado = new ValidationResult();
            try
            {
                Produto produto = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.ProdutoModelRequisicao, Produto>(produtoModelRequisicao);

                if (!ModelState.IsValid)
                {
                    // ModelState already holds the errors found while binding and validating the
                    // body. On failure the method returns 200 with those errors and never calls
                    // Adicionar.
                    return Ok(ResponseErrors.RetornarErros(produto, ModelState));
                }

                resultado = _appServico.Adicionar(produto);
            }
            catch (Exception)
            {
                throw;
            }

            // Always status 200; whether the insert passed validation must be read from the
            // returned ValidationResult.
            return Ok(resultado);
        }

        // PUT api/<controller>
        [HttpPut]
        public IHttpActionResult Put([FromBody]CybeTo.Api.Model.Requisicao.ProdutoModelRequisicao produtoModelRequisicao)
        {
            ValidationResult resultado = new ValidationResult();
            try
            {
                Produto produto = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.ProdutoModelRequisicao, Produto>(produtoModelRequisicao);

                if (!ModelState.IsValid)
                {
                    // As in Post, invalid input short-circuits with 200 and the error list, so
                    // Atualizar is not called.
                    return Ok(ResponseErrors.RetornarErros(produto, ModelState));
                }

                resultado = _appServico.Atualizar(produto);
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
            // Deletar needs an entity, so the record is fetched first. When none exists nothing
            // happens, and the void return yields 204 No Content in both cases.
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
