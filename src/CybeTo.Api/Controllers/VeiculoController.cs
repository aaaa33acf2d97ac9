/*
 * Exposes vehicle query, create, update and delete endpoints over the vehicle application service.
 * Request models are converted to Veiculo entities with AutoMapper's static Mapper, so its mapping
 * must be configured before any action runs. Queries return Json.NET strings, and writes return
 * the service's ValidationResult with 200 OK.
 */
using CybeTo.Aplicacao.Interfaces;
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Cors;
using CybeTo.Api.Model.Requisicao;
using CybeTo.Api.Model.Resposta;
using CybeTo.Dominio.Validacoes;
using Newtonsoft.Json;
using AutoMapper;
using CybeTo.Dominio.Entidades;
using CybeTo.Api.Model.Comum;
using CybeTo.Infra.Contexto.Interfaces;

namespace CybeTo.Api.Controllers
{
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Veiculo")]
    public class VeiculoController : ApiController
    {
        #region Instanciar serviço
        private readonly IVeiculoAppServico _appServico;
        private readonly IUnitOfWork _uow;
        #endregion

        #region Construtor
        public VeiculoController(IVeiculoAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }
        #endregion

        // GET: api/Veiculo/Get
        [HttpGet]
        [Route("Get")]
        public string Get([FromUri] VeiculoModelRequisicao veiculoModelRequisicao)
        {
            // The same request model doubles as a filter, because its mapped fields are passed to
            // BuscarComFiltros.
            string json = string.Empty;

            try
            {
                // Transformar objeto modelo para objeto entidade
                Veiculo veiculo = Mapper.Map<VeiculoModelRequisicao, Veiculo>(veiculoModelRequisicao);

                // Realizar filtro
                IEnumerable<Veiculo> retornoServico = _appServico.BuscarComFiltros(veiculo);

                // Serializar objeto
                json = JsonConvert.SerializeObject(retornoServico);

            }
            catch (Exception)
            {
                throw;
            }

            // Retornar JSON
            return json;
        }

        // GET: api/Veiculo/5
        public string Get(int id)
        {
            // If no vehicle has this id, Json.NET serializes the null and the response is the
            // string "null".
            return JsonConvert.SerializeObject(_appServico.ObterPorId(id));
        }

        // POST: api/Veiculo
        [HttpPost]
        public IHttpActionResult Post([FromBody] VeiculoModelRequisicao veiculoModelRequisicao)
        {
            ValidationResult result = new ValidationResult();

            try
            {
                // Mapear objeto modelo para objeto entidade
                Veiculo veiculo = Mapper.Map<VeiculoModelRequisicao, Veiculo>(veiculoModelRequisicao);

                // Verificar se modelo é válido
                if (!ModelState.IsValid) { return Ok(ResponseErrors.RetornarErros(veiculo, ModelState)); }

                // Chamar método de adicionar
                result = _appServico.Adicionar(veiculo);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(result);
        }

        // PUT: api/Veiculo/5
        [HttpPut]
        public IHttpActionResult Put([FromBody] VeiculoModelRequisicao veiculoModelRequisicao)
        {
            ValidationResult result = new ValidationResult();

            try
            {
                // Mapear objeto cadastrado para objeto entidade
                Veiculo veiculo = Mapper.Map<VeiculoModelRequisicao, Veiculo>(veiculoModelRequisicao);

                // Verificar se modelo é válido
                if (!ModelState.IsValid) { return Ok(ResponseErrors.RetornarErros(veiculo, ModelState)); }

                // Chamar serviço de edição
                result = _appServico.Atualizar(veiculo);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(result);
        }

        // DELETE: api/Veiculo/5
        public void Delete(int id)
        {
            // An unknown id is ignored silently. Because the method returns void, the client gets
            // the same empty success response whether or not anything was deleted.
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }
    }
}
