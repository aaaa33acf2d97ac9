/*
 * Profile response carrying the user's name, e-mail, WhatsApp, photo and message as strings, plus
 * whatever it inherits from ResponsePackage.
 */
using CybeTo.Api.Model.Comum;

namespace CybeTo.Api.Model.Resposta
{
    public class UserProfileResponse: ResponsePackage
    {
        public string UsuarioNome { get; set; }

        public string UsuarioEmail { get; set; }

        public string UsuarioWhatsApp { get; set; }

        public string UsuarioFoto { get; set; }

        public string UsuarioMensagem { get; set; }
    }
}
