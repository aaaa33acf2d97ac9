/*
 * Manages companies over HTTP and onboards new customers. The CRUD actions map request models to
 * Empresa entities with AutoMapper and delegate to IEmpresaAppServico, answering with JSON text or
 * a ValidationResult. NovoCliente splits one signup request into a Usuario, an Empresa and an
 * Endereco, and fills in the account and fiscal defaults. It checks for duplicate e-mail and CNPJ
 * and a valid Cep, and only when all three checks pass does it hand the three entities to
 * INovoClienteAppServico together.
 */
using System;
using System.Linq;
using AutoMapper;
using System.Web.Http;
using Newtonsoft.Json;
using System.Web.Http.Cors;
using System.Collections.Generic;
using CybeTo.Dominio.Entidades;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Validacoes;
using CybeTo.Api.Model.Comum;
using CybeTo.Api.Model.Requisicao;
using CybeTo.Infra.Contexto.Interfaces;
using CybeTo.Aplicacao.Utilities;
using CybeTo.Api.Model.Requisicao.Custom;

namespace CybeTo.Api.Controllers
{
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Empresa")]
    public class EmpresaController : ApiController
    {
        readonly INovoClienteAppServico _novoClienteAppServico;
        readonly IEmpresaAppServico _appEmpresaServico;
        readonly IUsuarioAppServico _appUsuarioAppServico;
        readonly IUnitOfWork _uow;

        public EmpresaController(INovoClienteAppServico novoClienteAppServico, IEmpresaAppServico empresaServico, IUsuarioAppServico appUsuarioAppServico, IUnitOfWork uow)
        {
            _novoClienteAppServico = novoClienteAppServico;
            _appEmpresaServico = empresaServico;
            _appUsuarioAppServico = appUsuarioAppServico;
            _uow = uow;           
        }

        /// <summary>
        /// Reached at api/Empresa/Get. The mapped entity serves as the filter for BuscarComFiltros,
        /// and the matching companies are serialized to JSON text.
        /// </summary>
        [HttpGet]
        [Route("Get")]
        public string Get([FromUri]EmpresaModelRequisicao empresaModelRequisicao)
        {
            string retorno = string.Empty;

            try
            {
                var empresa = Mapper.Map<EmpresaModelRequisicao, Empresa>(empresaModelRequisicao);
                var empresas = _appEmpresaServico.BuscarComFiltros(empresa);

                retorno = JsonConvert.SerializeObject(empresas);
            }
            catch (Exception)
            {

                throw;
            }

            return retorno;
        }

        /// <summary>
        /// Unlike Put and Delete, this action has an explicit route, api/Empresa/Post. Invalid
        /// models are answered with their errors in a 200 OK body.
        /// </summary>
        [HttpPost]
        [Route("Post")]
        public IHttpActionResult Post([FromBody] EmpresaModelRequisicao empresaModelRequisicao)
        {
            var validation = new ValidationResult();

            try
            {
                var empresa = Mapper.Map<EmpresaModelRequisicao, Empresa>(empresaModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(empresa, ModelState));
                }

                validation = _appEmpresaServico.Adicionar(empresa);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(validation);
        }

        [HttpPut]
        public IHttpActionResult Put([FromBody] EmpresaModelRequisicao empresaModelRequisicao)
        {
            var validation = new ValidationResult();

            try
            {
                var empresa = Mapper.Map<EmpresaModelRequisicao, Empresa>(empresaModelRequisicao);

                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(empresa, ModelState));
                }

                validation = _appEmpresaServico.Atualizar(empresa);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(validation);
        }

        /// <summary>
        /// There is no attribute here, so the verb comes from the "Delete" name prefix. An id with
        /// no match is ignored, and a void action returns 204 No Content.
        /// </summary>
        public void Delete(int id)
        {
            var entidade = _appEmpresaServico.ObterPorId(id);
            if (entidade != null)
                _appEmpresaServico.Deletar(entidade);
        }

        /// <summary>
        /// Signup endpoint at api/Empresa/NovoCliente. Unlike the other actions, any exception here
        /// becomes a 400 response carrying the exception's message.
        /// </summary>
        [HttpPost]
        [Route("NovoCliente")]
        public IHttpActionResult NovoCliente([FromBody]NovoClienteRequisicao novoClienteRequisicao)
        {
            var validation = new ValidationResult();

            try
            {
                var usuario = Mapper.Map<NovoClienteRequisicao, Usuario>(novoClienteRequisicao);
                // The plain-text password from the request is replaced by Utilities.Hash's output
                // before anything is stored. New users start active (1), not deleted (0), and
                // stamped with the local server time.
                usuario.UsuarioSenha = Utilities.Hash(usuario.UsuarioSenha);
                usuario.UsuarioAtivo = 1;
                usuario.UsuarioExcluido = 0;
                usuario.UsuarioDesde = DateTime.Now;

                var empresa = Mapper.Map<NovoClienteRequisicao, Empresa>(novoClienteRequisicao);
                // These are fixed defaults for every company created through signup; the request
                // cannot override them because they are assigned after mapping.
                empresa.CSOSN = 900;
                empresa.EmpresaTIPODOCUMENTO = "CNPJ";
                empresa.EmpresaSerie = 1;
                empresa.EmpresaModeloNFe = "55";
                empresa.EmpresaDataCadastro = DateTime.Now;
                empresa.EmpresaUsuarioCadastro = "Cadastro pelo site";
                empresa.EmpresaAtivo = 1;
                empresa.EmpresaExcluido = 0;

                var endereco = Mapper.Map<NovoClienteRequisicao, Endereco>(novoClienteRequisicao);

                // This check runs only after all three mappings, so a mapping exception surfaces
                // as a 400 BadRequest rather than as a validation error list.
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(empresa, ModelState));
                }

                // Builds probe entities that carry only the e-mail or only the CNPJ, then takes
                // the first match returned by each filter search. A non-null result means the
                // value is already registered.
                var USUARIO_PESQUISA = new Usuario();
                USUARIO_PESQUISA.UsuarioEmail = usuario.UsuarioEmail;
                var usu = _appUsuarioAppServico.BuscarComFiltros(USUARIO_PESQUISA).FirstOrDefault();

                var EMPRESA_PESQUISA = new Empresa();
                EMPRESA_PESQUISA.EmpresaNumeroCNPJCPF = empresa.EmpresaNumeroCNPJCPF;
                var emp = _appEmpresaServico.BuscarComFiltros(EMPRESA_PESQUISA).FirstOrDefault();

                // The Errors list is recreated on every call, so anything the client sent in it is
                // discarded. All three checks always run, so, for example, a repeated e-mail plus
                // a bad Cep yields two messages in one response.
                novoClienteRequisicao.Errors = new List<string>();
                if (usu != null)
                    novoClienteRequisicao.Errors.Add("E-mail já cadastrado");

                if (emp != null)
                    novoClienteRequisicao.Errors.Add("CNPJ já cadastrado");

                if (!Utilities.IsCep(novoClienteRequisicao.Cep))
                    novoClienteRequisicao.Errors.Add("Cep inválido");

                // Creation happens only with zero errors. Otherwise the client gets its own
                // request echoed back with Errors filled, still as 200 OK.
                if (novoClienteRequisicao.Errors.Count == 0)
                    _novoClienteAppServico.NovoCliente(usuario, empresa, endereco);
                else
                    return Ok(novoClienteRequisicao);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            // On success the response is the ValidationResult created at the start, which nothing
            // in this method changes.
            return Ok(validation);
        }
    }
}
