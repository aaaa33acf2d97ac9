/*
 * Request model for a CSTPIS code and its description, linked by attribute to CstpisValidator.
 * idCSTPIS has no rule.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(CstpisValidator))]
    public class CstpisModelRequisicao
    {
        public long idCSTPIS { get; set; }
        public string CSTPIS { get; set; }
        public string CSTPISDescricao { get; set; }
    }

    public class CstpisValidator : AbstractValidator<CstpisModelRequisicao>
    {
        public CstpisValidator()
        {
            // The code may have at most 2 characters, and a whitespace-only value is rejected by
            // NotEmpty before length matters.
            RuleFor(x => x.CSTPIS).NotEmpty().WithMessage("CSTPIS deve ser informado.").Length(0, 2).WithMessage("CSTPIS não pode ser maior que 2.");
            RuleFor(x => x.CSTPISDescricao).NotEmpty().WithMessage("CSTPISDescricao deve ser informado.").Length(0, 500).WithMessage("CSTPISDescricao não pode ser maior que 500.");
        }
    }
}
