/*
 * Validates a user request; name, WhatsApp, photo and message have no rule and pass in any form.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class UsuarioValidator : AbstractValidator<UsuarioModelRequisicao>
    {
        public UsuarioValidator()
        {
            // Only presence and a 255-character limit are checked, not the address format.
            RuleFor(x => x.UsuarioEmail).NotEmpty().WithMessage("UsuarioEmail deve ser informado.").Length(0,255).WithMessage("UsuarioEmail não pode ser maior que 255.");
            RuleFor(x => x.UsuarioSenha).NotEmpty().WithMessage("UsuarioSenha deve ser informado.").Length(0,255).WithMessage("UsuarioSenha não pode ser maior que 255.");
            // Rejects DateTime.MinValue, the value the field holds when it is omitted.
            RuleFor(x => x.UsuarioDesde).NotEmpty().WithMessage("UsuarioDesde deve ser informado.");
            RuleFor(x => x.UsuarioAtivo).NotNull().WithMessage("UsuarioAtivo deve ser informado.");
            RuleFor(x => x.UsuarioExcluido).NotNull().WithMessage("UsuarioExcluido deve ser informado.");
        }
    }
}
