/*
 * Exposes Ibpt records over HTTP, with the injected application service doing the real work once
 * AutoMapper has turned each request model into an Ibpt entity. Reads return Json.NET text; writes
 * return the service's ValidationResult, or the ModelState errors, with HTTP 200. Delete removes a
 * record only if a lookup by id finds it.
 */
using AutoMapper;
using CybeTo.Api.Model.Requisicao;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Entidades;
using CybeTo.Infra.Contexto.Interfaces;
using Newtonsoft.Json;
using System;
using System.Web.Http;
using System.Web.Http.Cors;

namespace CybeTo.Api.Controllers
{
    /// <summary>
    /// Any origin may call these actions, with any header or method.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Ibpt")]
    public class IbptController : ApiController
    {
        private readonly IIbptAppServico _appServico;
        private readonly IUnitOfWork _uow;

        public IbptController(IIbptAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }
        
        [HttpGet]
        [Route("Get")]
        public string Get([FromUri] IbptModelRequisicao ibptModelRequisicao)
        {
            var resultado = string.Empty;
            try
            {
                // The request model bound from the query string becomes the filter entity given to
                // BuscarComFiltros.
                var entidade = Mapper.Map<IbptModelRequisicao, Ibpt>(ibptModelRequisicao);
                var entidades = _appServico.BuscarComFiltros(entidade);
                // Serialized to a string here, so the client receives JSON text wrapped as a
                // string value.
                resultado = JsonConvert.SerializeObject(entidades);
            }
            catch (Exception)
            {
                // A bare throw preserves the original exception and stack trace.
                throw;
            }
            return resultado;
        }

        // GET: api/Ibpt/5
        public string Get(int id)
        {
            // Gives back the text null when the id matches no record.
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        // POST: api/Ibpt
        [HttpPost]
        public IHttpActionResult Post([FromBody]IbptModelRequisicao ibptModelRequisicao)
        {
            var valResult = new Dominio.Validacoes.ValidationResult();
            try
            {
                var entidade = Mapper.Map<IbptModelRequisicao, Ibpt>(ibptModelRequisicao);

                if (!ModelState.IsValid)
                {
                    // Returns the errors with status 200, so clients cannot rely on the status
                    // code alone.
                    return Ok(ResponseErrors.RetornarErros(entidade, ModelState));
                }

                valResult = _appServico.Adicionar(entidade);
            }
            catch (Exception)
            {
                throw;
            }
            return Ok(valResult);
        }

        // PUT: api/Ibpt
        [HttpPut]
        public IHttpActionResult Put([FromBody]IbptModelRequisicao ibptModelRequisicao)
        {
            var valResult = new Dominio.Validacoes.ValidationResult();
            try
            {
                var entidade = Mapper.Map<IbptModelRequisicao, Ibpt>(ibptModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(entidade, ModelState));
                }

                // The service validates and saves the update and reports the outcome in the
                // returned ValidationResult.
                valResult = _appServico.Atualizar(entidade);
            }
            catch (Exception)
            {
                throw;
            }
            return Ok(valResult);
        }

        // DELETE: api/Ibpt/5
        public void Delete(int id)
        {
            // A missing record is skipped silently; the response is empty either way.
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
