/*
 * Serves HTTP create, read, update and delete for Cfop records by translating each request model
 * into a Cfop entity through AutoMapper's static Mapper and delegating to the injected
 * ICfopAppServico. Reads answer with a JSON string built by Newtonsoft. Writes answer with the
 * service's ValidationResult inside a 200 response. The mapping between CfopModelRequisicao and
 * Cfop must already be configured before any action runs.
 */
using AutoMapper;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Validacoes;
using CybeTo.Infra.Contexto.Interfaces;
using CybeTo.Api.Model.Requisicao;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Cors;

namespace CybeTo.Api.Controllers
{
    /// <summary>
    /// API controller para a classe Cfop.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Cfop")]
    public class CfopController : ApiController
    {
        private readonly ICfopAppServico _appServico;
        private readonly IUnitOfWork _uow;

        public CfopController(ICfopAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }
        /// <summary>
        /// The attribute route makes this api/Cfop/Get. The model is bound from the query string,
        /// and its mapped entity acts as the search filter passed to BuscarComFiltros.
        /// </summary>
        [HttpGet]
        [Route("Get")]
        public string Get([FromUri] CfopModelRequisicao cfopModelRequisicao)
        {
            var retorno = string.Empty;

            try
            {
                var evento = Mapper.Map<CfopModelRequisicao, Cfop>(cfopModelRequisicao);
                var lista = _appServico.BuscarComFiltros(evento);

                retorno = JsonConvert.SerializeObject(lista);

            }
            catch (Exception)
            {

                throw;
            }


            return retorno;
        }


        // GET api/<controller>/5
        public string Get(int id)
        {
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        // POST api/<controller>
        [HttpPost]
        public IHttpActionResult Post([FromBody] CfopModelRequisicao cfopModelRequisicao)
        {
            ValidationResult retorno = new ValidationResult();

            try
            {

                var evento = Mapper.Map<CfopModelRequisicao, Cfop>(cfopModelRequisicao);
                // ModelState is checked after mapping because RetornarErros needs the mapped
                // entity. A failed check still answers 200 OK with the error list as the body.
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(evento, ModelState));
                }
                retorno = _appServico.Adicionar(evento);

            }
            catch (Exception)
            {

                throw;
            }


            return Ok(retorno);
        }

        // PUT api/<controller>/5
        [HttpPut]
        public IHttpActionResult Put([FromBody] CfopModelRequisicao cfopModelRequisicao)
        {
            ValidationResult retorno = new ValidationResult();

            try
            {

                var evento = Mapper.Map<CfopModelRequisicao, Cfop>(cfopModelRequisicao);
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(evento, ModelState));
                }

                retorno = _appServico.Atualizar(evento);

            }
            catch (Exception)
            {

                throw;
            }

            return Ok(retorno);
        }



        // DELETE api/<controller>/5
        public void Delete(int id)
        {
            // Loads the entity first so Deletar is given the stored record instead of a bare id.
            // An unknown id is ignored, and the void action still answers with an empty success
            // response.
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
