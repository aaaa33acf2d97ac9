/*
 * Holds company data for a request, namely name, address, tax registration ids and user login
 * fields, and validates it with FluentValidation. CNPJ, IE and Nome must be non-blank and at most
 * 18, 20 and 60 characters long. The other fields have no rules. Because the request derives from
 * ResponsePackage, it also carries Errors and Result.
 */
using FluentValidation;
using FluentValidation.Attributes;
using CybeTo.Api.Model.Comum;

namespace CybeTo.Api.Model.Requisicao.Custom
{
    [Validator(typeof(EmpresaValidator))]
    public class NovoClienteRequisicao:ResponsePackage
    {
        public string Nome { get; set; }
        public string Telefone { get; set; }
        public string Bairro { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Cep { get; set; }
        public string Municipio { get; set; }
        public string Complemento { get; set; }
        public string Fantasia { get; set; }
        public long IdIBGE { get; set; }
        public long IdEstado { get; set; }
        public long CRT { get; set; }
        public long CSOSN { get; set; }
        public string CNPJ { get; set; }
        public string UsuarioEmail { get; set; }
        public string UsuarioSenha { get; set; }
        
        public string IE { get; set; }
        public string Abertura { get; set; }
    }

    public class EmpresaValidator : AbstractValidator<NovoClienteRequisicao>
    {
        public EmpresaValidator()
        {
            // Each WithMessage sets the text of the check just before it. A null or blank CNPJ
            // fails only NotEmpty, because Length skips null and accepts an empty string. A
            // 19-character CNPJ fails only Length. Together the two checks allow 1 to 18
            // characters, and IE and Nome below follow the same pattern.
            RuleFor(x => x.CNPJ)
                    .NotEmpty().WithMessage("CNPJ deve ser informado.")
                    .Length(0, 18)
                    .WithMessage("EmpresaNumeroCNPJCPF não pode ser maior que 18.");

            RuleFor(x => x.IE)
                    .NotEmpty().WithMessage("Inscrição estadual deve ser informado.")
                    .Length(0, 20)
                    .WithMessage("IE não pode ser maior que 20.");

            RuleFor(x => x.Nome)
                    .NotEmpty().WithMessage("Razão social deve ser informada.")
                    .Length(0, 60)
                    .WithMessage("Razão social não pode ser maior que 60.");;
        }
    }
}
