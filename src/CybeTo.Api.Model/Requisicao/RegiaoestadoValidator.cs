/*
 * Requires RegiaoEstadoNome to be non-blank and 1 to 20 characters long; idRegiaoEstado has no
 * rule, so 0 passes.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class RegiaoestadoValidator : AbstractValidator<RegiaoestadoModelRequisicao>
    {
        public RegiaoestadoValidator()
        {
            RuleFor(x => x.RegiaoEstadoNome).NotEmpty().WithMessage("RegiaoEstadoNome deve ser informado.").Length(0, 20).WithMessage("RegiaoEstadoNome não pode ser maior que 20.");
        }
    }
}
