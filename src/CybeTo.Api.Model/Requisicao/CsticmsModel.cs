/*
 * Request model for a CSTICMS code and its description, linked by attribute to CsticmsValidator.
 * IdCstIcms has no rule.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(CsticmsValidator))]
    public class CsticmsModelRequisicao
    {
        public long IdCstIcms { get; set; }

        public string CSTICMS { get; set; }

        public string CSTICMSDescricao { get; set; }
    }

    public class CsticmsValidator : AbstractValidator<CsticmsModelRequisicao>
    {
        public CsticmsValidator()
        {
            // This code allows up to 3 characters, one more than the 2 allowed in the COFINS, IPI
            // and PIS models, so "123" passes and "1234" fails.
            RuleFor(x => x.CSTICMS).NotEmpty().WithMessage("CSTICMS deve ser informado.").Length(0, 3).WithMessage("CSTICMS não pode ser maior que 3.");
            RuleFor(x => x.CSTICMSDescricao).NotEmpty().WithMessage("CSTICMSDescricao deve ser informado.").Length(0, 500).WithMessage("CSTICMSDescricao não pode ser maior que 500.");
        }
    }
}
