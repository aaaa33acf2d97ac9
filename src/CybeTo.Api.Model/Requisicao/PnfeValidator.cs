/*
 * Checks a PnfeModelRequisicao: NotEmpty rejects each value's default, so an IdEmpresa or
 * IdPagamento of 0, an unset date (DateTime.MinValue) or a value of 0.00 fails; IdNFe and
 * PNFeSequencia have no rule.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class PnfeValidator : AbstractValidator<PnfeModelRequisicao>
    {
        public PnfeValidator()
        {
            RuleFor(x => x.IdEmpresa).NotEmpty().WithMessage("IdEmpresa deve ser informado.");
            RuleFor(x => x.IdPagamento).NotEmpty().WithMessage("IdPagamento deve ser informado.");
            RuleFor(x => x.PNFeVencimento).NotEmpty().WithMessage("PNFeVencimento deve ser informado.");
            RuleFor(x => x.PNFeValorParcela).NotEmpty().WithMessage("PNFeValorParcela deve ser informado.");

        }
    }
}
