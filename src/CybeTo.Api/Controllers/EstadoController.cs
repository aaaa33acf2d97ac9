/*
 * Serves Estado records: a filtered search, a list of all states reshaped into DomainModel items,
 * plus create, update and delete. Incoming request models become Estado entities through
 * AutoMapper before reaching the injected application service. Filtered search hands back text
 * serialized with Json.NET, while GetStates returns objects that Web API's content negotiation
 * serializes. Create and update answer HTTP 200 both for ModelState errors and for the service's
 * ValidationResult.
 */
using AutoMapper;
using CybeTo.Api.Model.Requisicao;
using CybeTo.Api.Model.Resposta.Comum;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Entidades;
using CybeTo.Infra.Contexto.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Cors;

namespace CybeTo.Api.Controllers
{
    /// <summary>
    /// Permits requests from any origin, with any header and method.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Estado")]
    public class EstadoController : ApiController
    {
        #region [ Declarações ]
        private readonly IEstadoAppServico _appServico;
        private readonly IUnitOfWork _uow;
        #endregion

        #region [ Construtores ]
        public EstadoController(IEstadoAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }
        #endregion

        #region [ Métodos ]

        [HttpGet]
        [Route("Get")]
        public string Get([FromUri]EstadoModelRequisicao estadoModelRequisicao)
        {
            var resultado = string.Empty;
            try
            {
                // Needs a configured AutoMapper map from the request model to Estado; the static
                // Mapper throws when none exists.
                var entidade = Mapper.Map<EstadoModelRequisicao, Estado>(estadoModelRequisicao);
                var entidades = _appServico.BuscarComFiltros(entidade);
                // Returned as a string, so the JSON arrives at the client as a quoted string
                // value.
                resultado = JsonConvert.SerializeObject(entidades);
            }
            catch (Exception)
            {
                // Rethrows the original exception unchanged.
                throw;
            }
            return resultado;
        }

        // GET: api/Estado/GetStates
        [HttpGet]
        [Route("GetStates")]
        public IHttpActionResult GetStates()
        {
            // Declared outside the try so it can be returned after the block.
            IEnumerable<DomainModel> domainsModels;
            try
            {
                var estados = _appServico.ObterTodos();
                // AutoMapper maps the collection element by element, which requires a map from
                // Estado to DomainModel.
                domainsModels = Mapper.Map<IEnumerable<Estado>, IEnumerable<DomainModel>>(estados);                
            }
            catch (Exception)
            {
                throw;
            }
            // Unlike Get, the list goes back as objects, and the negotiated formatter serializes
            // them.
            return Ok(domainsModels);
        }

        // POST: api/Estado
        [HttpPost]
        public IHttpActionResult Post([FromBody]EstadoModelRequisicao estadoModelRequisicao)
        {
            var valResult = new Dominio.Validacoes.ValidationResult();
            try
            {
                var entidade = Mapper.Map<EstadoModelRequisicao, Estado>(estadoModelRequisicao);

                // The mapped entity is passed to the error helper together with ModelState, which
                // is why mapping comes first.
                if (!ModelState.IsValid)
                {
                    // Status stays 200 even for invalid input.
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

        // PUT: api/Estado
        [HttpPut]
        public IHttpActionResult Put([FromBody]EstadoModelRequisicao estadoModelRequisicao)
        {
            var valResult = new Dominio.Validacoes.ValidationResult();
            try
            {
                var entidade = Mapper.Map<EstadoModelRequisicao, Estado>(estadoModelRequisicao);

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

        // DELETE: api/Estado/5
        public void Delete(int id)
        {
            // An id that matches nothing is ignored, and the void action answers with no content.
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
        #endregion
    }
}
