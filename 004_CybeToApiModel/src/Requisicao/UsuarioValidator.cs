using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class UsuarioValidator : AbstractValidator<UsuarioModelRequisicao>
    {
        /// <summary>
        /// No rules are declared, so every instance validates successfully.
        /// </summary>
        public UsuarioValidator()
        {
        }
    }
}
