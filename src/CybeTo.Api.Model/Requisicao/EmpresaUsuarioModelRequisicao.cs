/*
 * Request model pairing a user id with a company id, tied by attribute to a validator that rejects
 * either id when it is zero.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(EmpresausuarioValidator))]
    public class EmpresausuarioModelRequisicao
    {
		
		/// <summary>
		/// No rule covers this id, so zero is accepted.
		/// </summary>
		public long idempresausuario { get; set; }
        public long idusuario { get; set; }
        public long idempresa { get; set; }
    }

    public class EmpresausuarioValidator : AbstractValidator<EmpresausuarioModelRequisicao>
    {
        public EmpresausuarioValidator()
        {
			RuleFor(x => x.idusuario).NotEmpty().WithMessage("Idusuario deve ser informado.");
			RuleFor(x => x.idempresa).NotEmpty().WithMessage("Idempresa deve ser informado.");
        }
    }
}
