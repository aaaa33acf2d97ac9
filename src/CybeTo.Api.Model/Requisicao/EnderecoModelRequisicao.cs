/*
 * Request model for an address, with its validator tied by the attribute. The validator requires a
 * nonzero idibge and five text fields, each capped at a length, while idendereco, idcontador and
 * idempresa carry no rule, so zero is accepted for them.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(EnderecoValidator))]
    public class EnderecoModelRequisicao
    {
		
		public long idendereco { get; set; }
        public long idibge { get; set; }
        public long idcontador { get; set; }
        public long idempresa { get; set; }
        public string cep { get; set; }
        public string logradouro { get; set; }
        public string complemento { get; set; }
        public string numero { get; set; }
        public string bairro { get; set; }
    }

    public class EnderecoValidator : AbstractValidator<EnderecoModelRequisicao>
    {
        public EnderecoValidator()
        {
			// A long counts as empty only when it is zero, so any other value, negative included,
			// passes.
			RuleFor(x => x.idibge).NotEmpty().WithMessage("Idibge deve ser informado.");
			// An eight-character cep passes, nine characters fail with the length message, and
			// whitespace-only text fails NotEmpty.
			RuleFor(x => x.cep).NotEmpty().WithMessage("Cep deve ser informado.").Length(0,8).WithMessage("cep não pode ser maior que 8.");
			RuleFor(x => x.logradouro).NotEmpty().WithMessage("Logradouro deve ser informado.").Length(0,255).WithMessage("logradouro não pode ser maior que 255.");
			RuleFor(x => x.complemento).NotEmpty().WithMessage("Complemento deve ser informado.").Length(0,255).WithMessage("complemento não pode ser maior que 255.");
			RuleFor(x => x.numero).NotEmpty().WithMessage("Numero deve ser informado.").Length(0,10).WithMessage("numero não pode ser maior que 10.");
			RuleFor(x => x.bairro).NotEmpty().WithMessage("Bairro deve ser informado.").Length(0,255).WithMessage("bairro não pode ser maior que 255.");
        }
    }
}
