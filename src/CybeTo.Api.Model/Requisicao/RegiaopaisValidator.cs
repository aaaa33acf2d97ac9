/*
 * Requires RegiaoPaisNome to be non-blank and 1 to 100 characters long; idRegiaoPais has no rule,
 * so 0 passes.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class RegiaopaisValidator : AbstractValidator<RegiaopaisModelRequisicao>
    {
        public RegiaopaisValidator()
        {
            RuleFor(x => x.RegiaoPaisNome).NotEmpty().WithMessage("RegiaoPaisNome deve ser informado.").Length(0, 100).WithMessage("RegiaoPaisNome não pode ser maior que 100.");
        }
    }
}
