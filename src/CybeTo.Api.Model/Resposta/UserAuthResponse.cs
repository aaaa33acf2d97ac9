/*
 * Authentication result holding the user's Guid and numeric id, names, e-mail, a token string and
 * its Expiration. It does not derive from ResponsePackage.
 */
using System;

namespace CybeTo.Api.Model.Resposta
{
    public class UserAuthResponse
    {
        public Guid GuidUser { get; set; }
        
        public long IdUsuario { get; set; }

        public string Username { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string Token { get; set; }

        public DateTime Expiration { get; set; }
    }
}
