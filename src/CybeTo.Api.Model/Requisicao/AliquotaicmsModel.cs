/*
 * Request model for a rate between an origin state id and a destination state id. The Validator
 * attribute links it to AliquotaicmsValidator, so FluentValidation's attribute-based integration
 * can find and run the rules when the model is validated. IdAliquotaIcms has no rule, so any value
 * passes.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(AliquotaicmsValidator))]
    public class AliquotaicmsModelRequisicao
    {
        public long IdAliquotaIcms { get; set; }

        public long IdEstadoOrigem { get; set; }

        public long IdEstadoDestino { get; set; }

        public decimal AliquotaIcms { get; set; }
    }

    public class AliquotaicmsValidator : AbstractValidator<AliquotaicmsModelRequisicao>
    {
        public AliquotaicmsValidator()
        {
            // NotEmpty on a long fails only on the default value 0, so negative ids still pass.
            RuleFor(x => x.IdEstadoOrigem).NotEmpty().WithMessage("IdEstadoOrigem deve ser informado.");
            RuleFor(x => x.IdEstadoDestino).NotEmpty().WithMessage("IdEstadoDestino deve ser informado.");
            // For a decimal, NotEmpty fails on 0m, so a zero rate is rejected while 0.01 passes.
            RuleFor(x => x.AliquotaIcms).NotEmpty().WithMessage("AliquotaIcms deve ser informado.");
        }
    }
}
