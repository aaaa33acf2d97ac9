/*
 * Maps Infe request models to Infe entities with AutoMapper and passes them to the injected
 * application service for search, lookup, insert, update and delete. Search and lookup return text
 * serialized with Json.NET. Insert and update return either the ModelState errors or the service's
 * ValidationResult, always with HTTP 200. Delete fetches the record by id first and only deletes
 * it if found.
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
    /// Opens every action to cross-origin calls from any origin, header and method.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Infe")]
    public class InfeController : ApiController
    {
        #region [ Declarações ]
        private readonly IInfeAppServico _appServico;
        private readonly IUnitOfWork _uow;
        #endregion

        #region [ Construção ]
        public InfeController(IInfeAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }        
        #endregion

        #region [ Métodos ]
        [HttpGet]
        [Route("Get")]
        public string Get([FromUri]InfeModelRequisicao infeModelRequisicao)
        {
            var resultado = string.Empty;
            try
            {
                // The static Mapper must already hold a map from the request model to Infe.
                var entidade = Mapper.Map<InfeModelRequisicao, Infe>(infeModelRequisicao);
                var entidades = _appServico.BuscarComFiltros(entidade);
                // Because this is a string result, the JSON text is sent as a string value for the
                // client to parse again.
                resultado = JsonConvert.SerializeObject(entidades);
            }
            catch (Exception)
            {
                // Rethrows as is, leaving error handling to the framework.
                throw;
            }
            return resultado;
        }

        // GET: api/Infe/5
        public string Get(int id)
        {
            // The text null is returned when no Infe has this id.
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        // POST: api/Infe
        [HttpPost]
        public IHttpActionResult Post([FromBody]InfeModelRequisicao infeModelRequisicao)
        {
            var valResult = new Dominio.Validacoes.ValidationResult();
            try
            {
                var entidade = Mapper.Map<InfeModelRequisicao, Infe>(infeModelRequisicao);

                if (!ModelState.IsValid)
                {
                    // Invalid models answer 200 with the errors in the body.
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

        // PUT: api/Infe
        [HttpPut]
        public IHttpActionResult Put([FromBody]InfeModelRequisicao infeModelRequisicao)
        {
            var valResult = new Dominio.Validacoes.ValidationResult();
            try
            {
                var entidade = Mapper.Map<InfeModelRequisicao, Infe>(infeModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(entidade, ModelState));
                }

                // The update goes to the service with every field of the mapped entity.
                valResult = _appServico.Atualizar(entidade);
            }
            catch (Exception)
            {
                throw;
            }
            return Ok(valResult);
        }
        
        // DELETE: api/Infe/5
        public void Delete(int id)
        {
            // Finding the record first keeps Deletar from receiving null for an unknown id.
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
        #endregion
    }
}
