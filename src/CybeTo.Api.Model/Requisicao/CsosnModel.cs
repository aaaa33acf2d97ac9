/*
 * Request model pairing a numeric CSOSN with a description. Its validator checks only the
 * description, so the number itself, including 0, always passes.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(CsosnValidator))]
    public class CsosnModelRequisicao
    {
        public long CSOSN { get; set; }

        public string CSOSNDescricao { get; set; }
    }

    public class CsosnValidator : AbstractValidator<CsosnModelRequisicao>
    {
        public CsosnValidator()
        {
            // The description must be non-blank and at most 500 characters long.
            RuleFor(x => x.CSOSNDescricao).NotEmpty().WithMessage("CSOSNDescricao deve ser informado.").Length(0, 500).WithMessage("CSOSNDescricao não pode ser maior que 500.");
        }
    }
}
