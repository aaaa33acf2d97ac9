/*
 * Checks only sistemanome, requiring 1 to 45 non-blank characters; idsistema has no rule, so any
 * value passes.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class SistemaValidator : AbstractValidator<SistemaModelRequisicao>
    {
        public SistemaValidator()
        {
            
        RuleFor(x => x.sistemanome).NotEmpty().WithMessage("Sistemanome deve ser informado.").Length(0, 45).WithMessage("sistemanome não pode ser maior que 45.");
        }
    }
}
