/*
 * Serves Usuario records at api/Usuario, and also offers a profile lookup by e-mail. Search,
 * create and delete follow the same path as the other controllers: map the request model with
 * AutoMapper, call IUsuarioAppServico, return JSON text or a ValidationResult. The profile action
 * builds an e-mail-only filter, takes the first match and maps it to UserProfileResponse. Update
 * differs from the others: it loads the stored user by id, overwrites only the name, WhatsApp,
 * e-mail and message fields, and saves that entity without a ModelState check.
 */
namespace CybeTo.Api.Controllers
{
    using Aplicacao.Interfaces;
    using Infra.Contexto.Interfaces;
    using Newtonsoft.Json;
    using System;
    using System.Linq;
    using System.Web.Http;
    using static CybeTo.Api.Model.Requisicao.UsuarioModelRequisicao;
    using static CybeTo.Api.Model.Requisicao.UnidadeModelRequisicao;
    using static Dominio.Entidades.Usuario;
    using System.Web.Http.Cors;
    using AutoMapper;
    using CybeTo.Api.Model.Comum;
    using CybeTo.Api.Model.Requisicao;
    using CybeTo.Aplicacao.Interfaces.Comum;
    using CybeTo.Dominio.Entidades;
    using CybeTo.Dominio.Validacoes;
    using CybeTo.Api.Model.Resposta;

    /// <summary>
    /// CORS is open to any origin, header and method. Both attribute routes, Get and UserProfile,
    /// sit under api/Usuario.
    /// </summary>
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Usuario")]
    public class UsuarioController : ApiController
    {
        private readonly IUsuarioAppServico _appServico;
        private readonly IUnitOfWork _uow;
        public UsuarioController(IUsuarioAppServico appServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _uow = uow;
        }

        [HttpGet]
        [Route("Get")]
        public string Get([FromUri] UsuarioModelRequisicao usuarioModelRequisicao)
        {
            string Resposta = string.Empty;
            try
            {
                // The request model is mapped to a Usuario that acts only as a filter for
                // BuscarComFiltros.
                Usuario filtroDomain = Mapper.Map<UsuarioModelRequisicao, Usuario>(usuarioModelRequisicao);

                var Usuarios = _appServico.BuscarComFiltros(filtroDomain);
                Resposta = JsonConvert.SerializeObject(Usuarios);
            }
            catch (Exception)
            {
                // Rethrows without changing the exception, so its stack trace survives.
                throw;
            }
            return Resposta;
        }

      
        /// <summary>
        /// Reached at api/Usuario/UserProfile?email=..., with the e-mail bound from the query
        /// string.
        /// </summary>
        [HttpGet]
        [Route("UserProfile")]
        public IHttpActionResult GetPerfilUsuario([FromUri] string email)
        {
            // This empty response is replaced by the mapping below on every path that does not
            // throw.
            UserProfileResponse Resposta = new UserProfileResponse();
            try
            {
                // Only UsuarioEmail is set, so the filter carries the e-mail and default values
                // for every other property.
                Usuario filtroDomain = new Usuario() { UsuarioEmail = email };
                // When several users match, FirstOrDefault keeps the first in the order the
                // service returns them. When none match, it yields null.
                filtroDomain = _appServico.BuscarComFiltros(filtroDomain).FirstOrDefault();

                // The entity found, or null when nothing matched, is mapped into the
                // outward-facing profile shape.
                Resposta = Mapper.Map<Usuario, UserProfileResponse>(filtroDomain);
            }
            catch (Exception)
            {
                throw;
            }
            return Ok(Resposta);
        }

        [HttpPost]
        public IHttpActionResult Post([FromBody] UsuarioModelRequisicao usuarioModelRequisicao)
        {
            ValidationResult Resposta = new ValidationResult();

            try
            {
                Usuario domain = Mapper.Map<UsuarioModelRequisicao, Usuario>(usuarioModelRequisicao);
                
                // Invalid input is answered with HTTP 200, carrying the errors built from the
                // mapped entity and ModelState.
                if (!ModelState.IsValid)
                {
                    return Ok(ResponseErrors.RetornarErros(domain, ModelState));
                }
                
                Resposta = _appServico.Adicionar(domain);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(Resposta);
        }

        [HttpPut]
        public IHttpActionResult Put([FromBody] UsuarioModelRequisicao usuarioModelRequisicao)
        {
            ValidationResult Resposta = new ValidationResult();
            try
            {
                // Put works on the stored entity: the id from the body is cast to int for the
                // lookup, and the request is not mapped wholesale.
                Usuario domain = _appServico.ObterPorId((int)usuarioModelRequisicao.idUsuario);

                // Only these four properties are copied from the request. Every other field keeps
                // the value loaded from storage.
                domain.UsuarioNome = usuarioModelRequisicao.UsuarioNome;
                domain.UsuarioWhatsApp = usuarioModelRequisicao.UsuarioWhatsApp;
                domain.UsuarioEmail = usuarioModelRequisicao.UsuarioEmail;
                domain.UsuarioMensagem = usuarioModelRequisicao.UsuarioMensagem;
               
                // The service receives the loaded and edited entity, and its ValidationResult
                // becomes the Ok body.
                Resposta = _appServico.Atualizar(domain);
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(Resposta);
        }

        /// <summary>
        /// Routed for HTTP DELETE by name. An id with no matching user skips Deletar, and the void
        /// return gives 204 either way.
        /// </summary>
        public void Delete(int id)
        {
            var entidade = _appServico.ObterPorId(id);
            if (entidade != null)
                _appServico.Deletar(entidade);
        }

    }
}
