/*
 * Serves pessoa records over HTTP under api/Pessoa and accepts calls from any origin. Each action
 * maps the bound request model to the Pessoa entity with the static AutoMapper mapper and passes
 * it to the application service, which does all searching, saving and deleting. Reads return a
 * JSON string built by Newtonsoft. Create and update return the service's validation result, or
 * the binding errors, inside a 200 response.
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
    /// Endpoint of pessoa in API.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Pessoa")]
    public class PessoaController : ApiController
    {
        private readonly IPessoaAppServico _appServico;
        private readonly IUnitOfWork _uow;

        /// <summary>
        /// Constructor of PessoaController.
        /// </summary>
        /// <param name="appServico">
        /// Interface with application service
        /// </param>
        /// <param name="uow">
        /// Interface with unitOfWork
        /// </param>
        public PessoaController(IPessoaAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }

        /// <summary>
        /// Get information about pessoa.
        /// </summary>
        /// <param name="pessoaModelRequisicao">
        /// Filter parameter.Attributes Should be null to get all pessoas.
        /// </param>
        [HttpGet, Route("Get")]
        public string Get([FromUri] CybeTo.Api.Model.Requisicao.PessoaModelRequisicao pessoaModelRequisicao)
        {
            string resultado = string.Empty;
            try
            {
                // The mapped entity serves as the filter object; BuscarComFiltros decides which of
                // its properties narrow the search.
                Pessoa pessoa = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.PessoaModelRequisicao, Pessoa>(pessoaModelRequisicao);
                IEnumerable<Pessoa> pessoas = _appServico.BuscarComFiltros(pessoa);

                // Serializing inside the try means a failure while enumerating the result also
                // reaches the catch. Web API then formats the returned string as the response
                // body.
                resultado = JsonConvert.SerializeObject(pessoas);
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace and leaves the error to Web API's
                // own handling, so the empty initial value of resultado is never returned.
                throw;
            }

            return resultado;
        }

        /// <summary>
        /// If ObterPorId returns null for an unknown id, JsonConvert yields the text null instead
        /// of an error status.
        /// </summary>
        public string Get(int id)
        {
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        // POST api/<controller>
        [HttpPost]
        public IHttpActionResult Post([FromBody]CybeTo.Api.Model.Requisicao.PessoaModelRequisicao pessoaModelRequisicao)
        {
            ValidationResult resultado = new ValidationResult();
            try
            {
                Pessoa pessoa = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.PessoaModelRequisicao, Pessoa>(pessoaModelRequisicao);

                if (!ModelState.IsValid)
                {
                    // Web API fills ModelState while it binds and validates the body, before this
                    // action runs. An invalid request gets 200 OK with the error list, and the
                    // service is not called.
                    return Ok(ResponseErrors.RetornarErros(pessoa, ModelState));
                }

                // This result replaces the empty one created above and is returned with status 200
                // whatever it holds, so clients must read the body to learn the validation
                // outcome.
                resultado = _appServico.Adicionar(pessoa);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(resultado);
        }

        // PUT api/<controller>
        [HttpPut]
        public IHttpActionResult Put([FromBody]CybeTo.Api.Model.Requisicao.PessoaModelRequisicao pessoaModelRequisicao)
        {
            ValidationResult resultado = new ValidationResult();
            try
            {
                Pessoa pessoa = AutoMapper.Mapper.Map<CybeTo.Api.Model.Requisicao.PessoaModelRequisicao, Pessoa>(pessoaModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(pessoa, ModelState));
                }

                resultado = _appServico.Atualizar(pessoa);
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
            // Deletar takes an entity, so the record is loaded by id first. An unknown id is
            // ignored, and the void return gives 204 No Content in both cases.
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
