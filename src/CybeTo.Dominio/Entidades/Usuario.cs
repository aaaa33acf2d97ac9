/*
 * User account record: e-mail, password, start date, active and deleted flags, plus name, WhatsApp
 * number, photo and message strings.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    public class Usuario
    {
        public long idUsuario { get; set; }
        public string UsuarioEmail { get; set; }
        public string UsuarioSenha { get; set; }
        public DateTime UsuarioDesde { get; set; }
        public int UsuarioAtivo { get; set; }
        public int UsuarioExcluido { get; set; }
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue for a user who was never deleted.
        /// </summary>
        public DateTime UsuarioDataExclusao { get; set; }
        public string UsuarioNome { get; set; }
        public string UsuarioWhatsApp { get; set; }
        public string UsuarioFoto { get; set; }
        public string UsuarioMensagem { get; set; }
    }
}
