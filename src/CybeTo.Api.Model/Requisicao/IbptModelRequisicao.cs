/*
 * Request model for a record with an NCMSH code, a Tipo, a description, four decimal rates and
 * three short strings, with its validator tied by the attribute. Every field except idIBPT must be
 * non-default, so a zero code, zero Tipo or zero rate fails, and the strings are also capped at
 * 500 or 10 characters.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(IbptValidator))]
    public class IbptModelRequisicao
    {
		
		public long idIBPT { get; set; }
        public long NCMSH { get; set; }
        public int Tipo { get; set; }
        public string Descricao { get; set; }
        public decimal AliquotaMunicipal { get; set; }
        public decimal AliquotaEstadual { get; set; }
        public decimal AliquotaFederal { get; set; }
        public decimal AliquotaImportacao { get; set; }
        public string Chave { get; set; }
        public string Versao { get; set; }
        public string Fonte { get; set; }
    }

    public class IbptValidator : AbstractValidator<IbptModelRequisicao>
    {
        public IbptValidator()
        {
			RuleFor(x => x.NCMSH).NotEmpty().WithMessage("NCMSH deve ser informado.");
			// Tipo is an int, so only 0 fails and any other value, negative included, is accepted.
			RuleFor(x => x.Tipo).NotEmpty().WithMessage("Tipo deve ser informado.");
			RuleFor(x => x.Descricao).NotEmpty().WithMessage("Descricao deve ser informado.").Length(0,500).WithMessage("Descricao não pode ser maior que 500.");
			// Each rate rule rejects exactly zero, so a record with 0 in any one of the four rates
			// fails, while a small value such as 0.0001 passes.
			RuleFor(x => x.AliquotaMunicipal).NotEmpty().WithMessage("AliquotaMunicipal deve ser informado.");
			RuleFor(x => x.AliquotaEstadual).NotEmpty().WithMessage("AliquotaEstadual deve ser informado.");
			RuleFor(x => x.AliquotaFederal).NotEmpty().WithMessage("AliquotaFederal deve ser informado.");
			RuleFor(x => x.AliquotaImportacao).NotEmpty().WithMessage("AliquotaImportacao deve ser informado.");
			RuleFor(x => x.Chave).NotEmpty().WithMessage("Chave deve ser informado.").Length(0,10).WithMessage("Chave não pode ser maior que 10.");
			RuleFor(x => x.Versao).NotEmpty().WithMessage("Versao deve ser informado.").Length(0,10).WithMessage("Versao não pode ser maior que 10.");
			RuleFor(x => x.Fonte).NotEmpty().WithMessage("Fonte deve ser informado.").Length(0,10).WithMessage("Fonte não pode ser maior que 10.");
        }
    }
}
