/*
 * Request model for a CSTCOFINS code and its description, linked by attribute to
 * CstcofinsValidator. idCSTCOFINS has no rule.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(CstcofinsValidator))]
    public class CstcofinsModelRequisicao
    {
        public long idCSTCOFINS { get; set; }

        public string CSTCOFINS { get; set; }

        public string CSTCOFINSDescricao { get; set; }
    }

    public class CstcofinsValidator : AbstractValidator<CstcofinsModelRequisicao>
    {
        public CstcofinsValidator()
        {
            // The code is stored as text and may be at most 2 characters long, so "01" passes,
            // while "001" fails only the length rule.
            RuleFor(x => x.CSTCOFINS).NotEmpty().WithMessage("CSTCOFINS deve ser informado.").Length(0, 2).WithMessage("CSTCOFINS não pode ser maior que 2.");
            // Whitespace-only descriptions fail NotEmpty, and descriptions longer than 500
            // characters fail Length.
            RuleFor(x => x.CSTCOFINSDescricao).NotEmpty().WithMessage("CSTCOFINSDescricao deve ser informado.").Length(0, 500).WithMessage("CSTCOFINSDescricao não pode ser maior que 500.");
        }
    }
}
