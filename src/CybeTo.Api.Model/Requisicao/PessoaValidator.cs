/*
 * Checks a PessoaModelRequisicao with FluentValidation: the constructor registers one rule chain
 * per property, and each failing check adds its Portuguese message to the validation result. Text
 * properties must be non-blank and within a maximum length, the id and CRT fields must differ from
 * their default, and the two flag fields only have NotNull.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class PessoaValidator : AbstractValidator<PessoaModelRequisicao>
    {
        public PessoaValidator()
        {

            // NotEmpty fails on null and on a property's default value, so a numeric id that is
            // sent as 0 or left out is rejected.
            RuleFor(x => x.IdEmpresa).NotEmpty().WithMessage("IdEmpresa deve ser informado.");
            RuleFor(x => x.IdIBGE).NotEmpty().WithMessage("IdIBGE deve ser informado.");
            RuleFor(x => x.CRT).NotEmpty().WithMessage("CRT deve ser informado.");
            // Both checks in a chain run by default: a null, empty or whitespace value fails
            // NotEmpty only, because Length lets null through, while a five-character value passes
            // NotEmpty and fails Length(0, 4).
            RuleFor(x => x.PessoaTipoDocumento).NotEmpty().WithMessage("PessoaTipoDocumento deve ser informado.").Length(0, 4).WithMessage("PessoaTipoDocumento não pode ser maior que 4.");
            // Length counts every character, punctuation included, so an 18-character value passes
            // and a 19-character one fails.
            RuleFor(x => x.PessoaNumeroCNPJCPF).NotEmpty().WithMessage("PessoaNumeroCNPJCPF deve ser informado.").Length(0, 18).WithMessage("PessoaNumeroCNPJCPF não pode ser maior que 18.");
            RuleFor(x => x.PessoaNumeroIERG).NotEmpty().WithMessage("PessoaNumeroIERG deve ser informado.").Length(0, 20).WithMessage("PessoaNumeroIERG não pode ser maior que 20.");
            RuleFor(x => x.PessoaNomeEmpresa).NotEmpty().WithMessage("PessoaNomeEmpresa deve ser informado.").Length(0, 60).WithMessage("PessoaNomeEmpresa não pode ser maior que 60.");
            RuleFor(x => x.PessoaNomeFantasia).NotEmpty().WithMessage("PessoaNomeFantasia deve ser informado.").Length(0, 60).WithMessage("PessoaNomeFantasia não pode ser maior que 60.");
            RuleFor(x => x.PessoaEndereco).NotEmpty().WithMessage("PessoaEndereco deve ser informado.").Length(0, 60).WithMessage("PessoaEndereco não pode ser maior que 60.");
            RuleFor(x => x.PessoaNumero).NotEmpty().WithMessage("PessoaNumero deve ser informado.").Length(0, 10).WithMessage("PessoaNumero não pode ser maior que 10.");
            RuleFor(x => x.PessoaCep).NotEmpty().WithMessage("PessoaCep deve ser informado.").Length(0, 15).WithMessage("PessoaCep não pode ser maior que 15.");
            RuleFor(x => x.PessoaBairro).NotEmpty().WithMessage("PessoaBairro deve ser informado.").Length(0, 60).WithMessage("PessoaBairro não pode ser maior que 60.");
            // PessoaAtivo and PessoaExcluido may be 0.
            RuleFor(x => x.PessoaAtivo).NotNull().WithMessage("PessoaAtivo deve ser informado.");
            RuleFor(x => x.PessoaExcluido).NotNull().WithMessage("PessoaExcluido deve ser informado.");
        }
    }
}
