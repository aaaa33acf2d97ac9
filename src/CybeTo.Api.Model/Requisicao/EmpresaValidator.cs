/*
 * Validates EmpresaModelRequisicao: each of four string fields must be present and no longer than
 * a fixed limit, with a Portuguese message for each failure.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    public class EmpresaValidator : AbstractValidator<EmpresaModelRequisicao>
    {
        public EmpresaValidator()
        {
            // NotEmpty rejects null, empty or whitespace-only text, while Length(0,4) lets null
            // through, so null yields only the first message and "ABCDE" yields only the second.
            RuleFor(x => x.EmpresaTIPODOCUMENTO).NotEmpty().WithMessage("EmpresaTIPODOCUMENTO deve ser informado.").Length(0,4).WithMessage("EmpresaTIPODOCUMENTO não pode ser maior que 4.");
			RuleFor(x => x.EmpresaNumeroCNPJCPF).NotEmpty().WithMessage("EmpresaNumeroCNPJCPF deve ser informado.").Length(0,18).WithMessage("EmpresaNumeroCNPJCPF não pode ser maior que 18.");
			RuleFor(x => x.EmpresaNumeroIERG).NotEmpty().WithMessage("EmpresaNumeroIERG deve ser informado.").Length(0,20).WithMessage("EmpresaNumeroIERG não pode ser maior que 20.");
			RuleFor(x => x.EmpresaNome).NotEmpty().WithMessage("EmpresaNome deve ser informado.").Length(0,60).WithMessage("EmpresaNome não pode ser maior que 60.");
        }
    }
}
