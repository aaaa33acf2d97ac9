/*
 * Issues a signed JWT to a caller whose email and hashed password match a stored user. Post maps
 * the login request, rejects an invalid model, hashes the password, then queries users filtered by
 * email and hash and takes the first match. A match yields a UserAuthResponse holding the user id,
 * the email and the token. Anything else yields a ResponsePackage carrying an error message, and
 * both outcomes are returned as 200 OK.
 */
using AutoMapper;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Aplicacao.Utilities;
using CybeTo.Dominio.Entidades;
using CybeTo.Infra.Contexto.Interfaces;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Configuration;
using CybeTo.Api.Model.Requisicao;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net.Http;
using System.Security.Claims;
using System.Text;
using System.Web.Http;
using System.Web.Http.Cors;
using CybeTo.Api.Model.Resposta;
using CybeTo.Api.Model.Comum;

namespace CybeTo.Api.Controllers
{
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    public class AuthController : ApiController   {

        private readonly IUsuarioAppServico _appUsuarioAppServico;
        private readonly IUnitOfWork _uow;

        public AuthController(IUsuarioAppServico appUsuarioAppServico, IUnitOfWork uow)
        {                       
            _appUsuarioAppServico = appUsuarioAppServico;
            _uow = uow;
        }

        [HttpPost]
        public IHttpActionResult Post([FromBody] LoginModelRequisicao loginModelRequisicao             
        )
        {
            IHttpActionResult actionResult = null;
            try
            {
                var login = Mapper.Map<LoginModelRequisicao, Login>(loginModelRequisicao);
                
                if (!ModelState.IsValid)
                    return Ok(ResponseErrors.RetornarErros(login, ModelState));

                // The plaintext is replaced by its hash before the lookup, so the filter compares
                // hashed values.
                login.Password = Utilities.Hash(login.Password);

                ResponsePackage rp = null;
                var user    = _appUsuarioAppServico.BuscarComFiltros(new Usuario { UsuarioEmail = login.Email
                                                                            ,UsuarioSenha = login.Password }).FirstOrDefault();
                // A user with an id of zero or less is treated as not found, the same as no match
                // at all.
                if (user != null && user.idUsuario > 0)
                {
                    var userClaim = new[] { new Claim(ClaimTypes.Email, login.Email) };

                    var result = new UserAuthResponse();
                    // The signing key is the UTF-8 bytes of the SecurityKey app setting. If that
                    // setting is absent, ToString on null throws before any token is made.
                    var key     = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["SecurityKey"].ToString()));
                    var signIn  = new SigningCredentials(key, "HS256");

                    // The token carries only the email claim, with no issuer or audience. It
                    // expires 30 minutes after the server's local current time.
                    var token   = new JwtSecurityToken( claims: userClaim, expires: DateTime.Now.AddMinutes(30), signingCredentials: signIn);

                    result.IdUsuario     = user.idUsuario;
                    result.Email         = login.Email;
                    result.Token         = new JwtSecurityTokenHandler().WriteToken(token);

                    return Ok(result);
                }
                else
                {
                    rp = new ResponsePackage(user, new List<string> { "Usuário ou senha inválidos" });
                    return Ok(rp);
                }
               
            }
            catch(Exception )
            {
                throw;
            }
        }

        // PUT api/<controller>/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/<controller>/5
        public void Delete(int id)
        {
        }
    }
}
