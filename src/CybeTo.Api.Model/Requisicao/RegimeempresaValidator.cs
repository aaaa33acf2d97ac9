/*
 * Requires a non-zero CRT and a non-blank RegimeEmpresaNome of at most 50 characters; a null name
 * fails NotEmpty only, because Length lets null through, and idRegimeEmpresa has no rule.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class RegimeempresaValidator : AbstractValidator<RegimeempresaModelRequisicao>
    {
        public RegimeempresaValidator()
        {
            RuleFor(x => x.CRT).NotEmpty().WithMessage("CRT deve ser informado.");
            RuleFor(x => x.RegimeEmpresaNome).NotEmpty().WithMessage("RegimeEmpresaNome deve ser informado.").Length(0, 50).WithMessage("RegimeEmpresaNome não pode ser maior que 50.");
        }
    }
}
