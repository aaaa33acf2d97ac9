/*
 * Exposes Empresasistema records over HTTP, with the injected application service doing the
 * filtering, lookup, insert, update and delete. Each action that receives a request model first
 * turns it into an Empresasistema entity with AutoMapper. The read actions return text already
 * serialized with Json.NET. Post and Put return the service's ValidationResult through Ok, and
 * Delete returns nothing.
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
    /// Lets browsers call these actions from any origin, with any header and any HTTP method.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Empresasistema")]
    public class EmpresasistemaController : ApiController
    {        
        private readonly IEmpresasistemaAppServico _appServico;
        private readonly IUnitOfWork _uow;

        #region [ Construtores ]
        public EmpresasistemaController(IEmpresasistemaAppServico appServico, IUnitOfWork uow)
        {            
            _appServico = appServico;
            _uow = uow;
        }
        #endregion

        #region [ Métodos ]

        [HttpGet]
        [Route("Get")]
        public string Get([FromUri]EmpresasistemaModelRequisicao empresasistemaModelRequisicao)
        {
            var resultado = string.Empty;
            try
            {
                // The static Mapper needs a map from the request model to Empresasistema
                // configured before the first request, or Map throws.
                var entidade = Mapper.Map<EmpresasistemaModelRequisicao, Empresasistema>(empresasistemaModelRequisicao);
                var entidades = _appServico.BuscarComFiltros(entidade);
                // The action's return type is string, so the JSON text is sent as a string value
                // that clients must parse a second time.
                resultado = JsonConvert.SerializeObject(entidades);
            }
            catch (Exception)
            {
                // Rethrows the same exception with its stack trace intact; nothing is logged or
                // translated here.
                throw;
            }
            return resultado;
        }

        // GET: api/Empresasistema/5
        public string Get(int id)
        {
            // When no record has this id, Json.NET turns the null result into the text null.
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        // POST: api/Empresasistema
        [HttpPost]
        public IHttpActionResult Post([FromBody]EmpresasistemaModelRequisicao empresasistemaModelRequisicao)
        {
            var valResult = new Dominio.Validacoes.ValidationResult();
            try
            {
                var entidade = Mapper.Map<EmpresasistemaModelRequisicao, Empresasistema>(empresasistemaModelRequisicao);

                // Mapping runs before this check because the error helper is given the mapped
                // entity along with ModelState.
                if (!ModelState.IsValid)
                {
                    // Invalid input still answers HTTP 200, so callers must read the body to tell
                    // errors from success.
                    return Ok(ResponseErrors.RetornarErros(entidade, ModelState));
                }

                valResult = _appServico.Adicionar(entidade);
            }
            catch (Exception)
            {
                throw;
            }
            // Reached only after Adicionar returns, so the empty result built above is always
            // replaced by the service's own.
            return Ok(valResult);
        }

        // PUT: api/Empresasistema
        [HttpPut]
        public IHttpActionResult Put([FromBody]EmpresasistemaModelRequisicao empresasistemaModelRequisicao)
        {
            var valResult = new Dominio.Validacoes.ValidationResult();
            try
            {
                var entidade = Mapper.Map<EmpresasistemaModelRequisicao, Empresasistema>(empresasistemaModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(entidade, ModelState));
                }

                valResult = _appServico.Atualizar(entidade);
            }
            catch (Exception)
            {
                throw;
            }
            return Ok(valResult);
        }

        // DELETE: api/Empresasistema/5
        public void Delete(int id)
        {
            // An unknown id is skipped without error; either way the void action answers with no
            // content.
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
    #endregion
}
