/*
 * Requires a non-empty IdEstado and a MunicipioNome of 1 to 45 characters: an empty name fails
 * NotEmpty, and a 46-character name fails Length.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class MunicipioValidator : AbstractValidator<MunicipioModelRequisicao>
    {
        public MunicipioValidator()
        {
            RuleFor(x => x.IdEstado).NotEmpty().WithMessage("IdEstado deve ser informado.");
            RuleFor(x => x.MunicipioNome).NotEmpty().WithMessage("MunicipioNome deve ser informado.").Length(0, 45).WithMessage("MunicipioNome não pode ser maior que 45.");
        }
    }
}
