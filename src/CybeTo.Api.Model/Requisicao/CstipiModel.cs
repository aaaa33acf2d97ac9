/*
 * Request model for a CSTIPI code and its description, linked by attribute to CstipiValidator.
 * IdCSTIPI has no validation rule.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(CstipiValidator))]
    public class CstipiModelRequisicao
    {
        public long IdCSTIPI { get; set; }

        public string CSTIPI { get; set; }

        public string CSTIPIDescricao { get; set; }
    }

    public class CstipiValidator : AbstractValidator<CstipiModelRequisicao>
    {
        public CstipiValidator()
        {
            // The code must be non-blank and at most 2 characters long: "50" passes, while "500"
            // fails the length rule.
            RuleFor(x => x.CSTIPI).NotEmpty().WithMessage("CSTIPI deve ser informado.").Length(0, 2).WithMessage("CSTIPI não pode ser maior que 2.");
            // The description must be non-blank and no longer than 500 characters.
            RuleFor(x => x.CSTIPIDescricao).NotEmpty().WithMessage("CSTIPIDescricao deve ser informado.").Length(0, 500).WithMessage("CSTIPIDescricao não pode ser maior que 500.");
        }
    }
}
