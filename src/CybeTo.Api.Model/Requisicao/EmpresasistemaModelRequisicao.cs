/*
 * Request model pairing a company id with a system id, tied by attribute to a validator that
 * rejects either id when it is zero.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(EmpresasistemaValidator))]
    public class EmpresasistemaModelRequisicao
    {
		
		/// <summary>
		/// No rule covers this id, so zero passes.
		/// </summary>
		public long idempresasistema { get; set; }
        public long idempresa { get; set; }
        public long idsistema { get; set; }
    }

    public class EmpresasistemaValidator : AbstractValidator<EmpresasistemaModelRequisicao>
    {
        public EmpresasistemaValidator()
        {
			RuleFor(x => x.idempresa).NotEmpty().WithMessage("Idempresa deve ser informado.");
			RuleFor(x => x.idsistema).NotEmpty().WithMessage("Idsistema deve ser informado.");
        }
    }
}
