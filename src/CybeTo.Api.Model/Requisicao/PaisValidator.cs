/*
 * Requires a nonzero IdRegiaoPais and a PaisNome of 1 to 100 characters; a 101-character name
 * fails Length only.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class PaisValidator : AbstractValidator<PaisModelRequisicao>
    {
        public PaisValidator()
        {
            RuleFor(x => x.IdRegiaoPais).NotEmpty().WithMessage("IdRegiaoPais deve ser informado.");
            RuleFor(x => x.PaisNome).NotEmpty().WithMessage("PaisNome deve ser informado.").Length(0, 100).WithMessage("PaisNome não pode ser maior que 100.");
        }
    }
}
