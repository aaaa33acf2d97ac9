/*
 * Checks a PsatcfeModelRequisicao: NotEmpty rejects each value's default, so an IdEmpresa or
 * IdPagamento of 0, an unset date (DateTime.MinValue) or a value of 0.00 fails; IdSATCFe and
 * PSATCFeSequencia have no rule.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class PsatcfeValidator : AbstractValidator<PsatcfeModelRequisicao>
    {
        public PsatcfeValidator()
        {
            RuleFor(x => x.IdEmpresa).NotEmpty().WithMessage("IdEmpresa deve ser informado.");
            RuleFor(x => x.IdPagamento).NotEmpty().WithMessage("IdPagamento deve ser informado.");
            RuleFor(x => x.PSATCFeVencimento).NotEmpty().WithMessage("PSATCFeVencimento deve ser informado.");
            RuleFor(x => x.PSATCFeValorParcela).NotEmpty().WithMessage("PSATCFeValorParcela deve ser informado.");
        }
    }
}
