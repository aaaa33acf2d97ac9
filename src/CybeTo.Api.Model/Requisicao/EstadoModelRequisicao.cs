/*
 * Request model for a state record, with its validator tied by the attribute. Both ids, both
 * strings and both decimals must be non-default, and the two strings also have length caps, while
 * idEstado carries no rule.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(EstadoValidator))]
    public class EstadoModelRequisicao
    {
		
		public long idEstado { get; set; }
        public long IdPais { get; set; }
        public long IdRegiaoEstado { get; set; }
        public string EstadoSigla { get; set; }
        public string EstadoNome { get; set; }
        public decimal AreaKM { get; set; }
        public decimal AliquotaIva { get; set; }
    }

    public class EstadoValidator : AbstractValidator<EstadoModelRequisicao>
    {
        public EstadoValidator()
        {
			RuleFor(x => x.IdPais).NotEmpty().WithMessage("IdPais deve ser informado.");
			RuleFor(x => x.IdRegiaoEstado).NotEmpty().WithMessage("IdRegiaoEstado deve ser informado.");
			// A three-letter value such as "ABC" exceeds Length(0,2) and yields only the length
			// message.
			RuleFor(x => x.EstadoSigla).NotEmpty().WithMessage("EstadoSigla deve ser informado.").Length(0,2).WithMessage("EstadoSigla não pode ser maior que 2.");
			RuleFor(x => x.EstadoNome).NotEmpty().WithMessage("EstadoNome deve ser informado.").Length(0,20).WithMessage("EstadoNome não pode ser maior que 20.");
			// For decimals NotEmpty compares with zero, so 0.00 fails just as 0 does.
			RuleFor(x => x.AreaKM).NotEmpty().WithMessage("AreaKM deve ser informado.");
			RuleFor(x => x.AliquotaIva).NotEmpty().WithMessage("AliquotaIva deve ser informado.");
        }
    }
}
