using System;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    /// <summary>
    /// Bound to UsuarioValidator, which requires the e-mail, the password, UsuarioDesde,
    /// UsuarioAtivo and UsuarioExcluido.
    /// </summary>
    [Validator(typeof(UsuarioValidator))]
    public class UsuarioModelRequisicao
    {
        public long idUsuario { get; set; }
        public string UsuarioEmail { get; set; }
        /// <summary>
        /// The password must be given, with at most 255 characters.
        /// </summary>
        public string UsuarioSenha { get; set; }
        public DateTime UsuarioDesde { get; set; }
        public int UsuarioAtivo { get; set; }
        public int UsuarioExcluido { get; set; }
        public DateTime UsuarioDataExclusao { get; set; }
        public string UsuarioNome { get; set; }
        public string UsuarioWhatsApp { get; set; }
        public string UsuarioFoto { get; set; }
        public string UsuarioMensagem { get; set; }
    }
}
