/*
 * Request model for a code with a description and an application text. It is linked by attribute
 * to CfopValidator, which checks only CFOP and CFOPDescricao. IdCFOP and CFOPAplicacao have no
 * rules.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(CfopValidator))]
    public class CfopModelRequisicao
    {
        public long IdCFOP { get; set; }

        public string CFOP { get; set; }

        public string CFOPDescricao { get; set; }

        public string CFOPAplicacao { get; set; }
    }

    public class CfopValidator : AbstractValidator<CfopModelRequisicao>
    {
        public CfopValidator()
        {
            // NotEmpty rejects null, empty or whitespace-only text, and Length(0, 5) then caps the
            // character count: "12345" passes and "123456" fails only the length rule.
            RuleFor(x => x.CFOP).NotEmpty().WithMessage("CFOP deve ser informado.").Length(0, 5).WithMessage("CFOP não pode ser maior que 5.");
            RuleFor(x => x.CFOPDescricao).NotEmpty().WithMessage("CFOPDescricao deve ser informado.").Length(0, 300).WithMessage("CFOPDescricao não pode ser maior que 300.");
        }
    }
}
