/*
 * Exposes Cstipi records through Web API. Requests are turned into Cstipi entities by AutoMapper's
 * static Mapper, which must already hold that map, and are then passed to ICstipiAppServico for
 * searching, saving and deleting. Search results come back as JSON text from Newtonsoft. Writes
 * return either the service's ValidationResult or the bound model's validation errors, both
 * wrapped in 200 OK.
 */
using System;
using AutoMapper;
using System.Web.Http;
using Newtonsoft.Json;
using System.Net.Http;
using System.Web.Http.Cors;
using CybeTo.Dominio.Entidades;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Validacoes;
using CybeTo.Api.Model.Comum;
using CybeTo.Api.Model.Requisicao;
using CybeTo.Infra.Contexto.Interfaces;

namespace CybeTo.Api.Controllers
{
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Cstipi")]
    public class CstipiController : ApiController
    {
        readonly ICstipiAppServico _appServico;
        readonly IUnitOfWork _uow;

        public CstipiController(ICstipiAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;           
        }

        /// <summary>
        /// Served at api/Cstipi/Get. The query string is bound into a request model and mapped to
        /// an entity, which BuscarComFiltros uses as the filter. The results are serialized to JSON
        /// text.
        /// </summary>
        [HttpGet]
        [Route("Get")]
        public string Get([FromUri]CstipiModelRequisicao cstipiModelRequisicao)
        {
            string retorno = string.Empty;

            try
            {
                var cstipi = Mapper.Map<CstipiModelRequisicao, Cstipi>(cstipiModelRequisicao);
                var csts = _appServico.BuscarComFiltros(cstipi);

                retorno = JsonConvert.SerializeObject(csts);
            }
            catch (Exception)
            {

                throw;
            }

            return retorno;
        }

        /// <summary>
        /// This method has no routing attribute, so Web API derives the GET verb from the method
        /// name. When no record matches, ObterPorId's null is written as "null".
        /// </summary>
        public string Get(int id)
        {
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        [HttpPost]
        public IHttpActionResult Post([FromBody] CstipiModelRequisicao cstipiModelRequisicao)
        {
            var validation = new ValidationResult();

            try
            {
                var cstipi = Mapper.Map<CstipiModelRequisicao, Cstipi>(cstipiModelRequisicao);

                // The binder has already validated the model here. An invalid model is answered
                // with its errors in a 200 OK body, and the service is never called.
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(cstipi, ModelState));
                }

                // Adicionar's ValidationResult is the body of the success response.
                validation = _appServico.Adicionar(cstipi);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(validation);
        }

        [HttpPut]
        public IHttpActionResult Put([FromBody] CstipiModelRequisicao cstipiModelRequisicao)
        {
            var validation = new ValidationResult();

            try
            {
                var cstipi = Mapper.Map<CstipiModelRequisicao, Cstipi>(cstipiModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(cstipi, ModelState));
                }

                validation = _appServico.Atualizar(cstipi);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(validation);
        }

        /// <summary>
        /// When the lookup finds nothing, this method removes nothing and raises no error. As a
        /// void action it yields 204 No Content.
        /// </summary>
        public void Delete(int id)
        {
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
