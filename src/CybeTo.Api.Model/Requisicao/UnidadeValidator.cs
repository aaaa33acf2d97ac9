/*
 * Validates a unit request: the abbreviation, name and registering user need non-blank text within
 * their length limits, and the registration date must be set.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class UnidadeValidator : AbstractValidator<UnidadeModelRequisicao>
    {
        public UnidadeValidator()
        {
            
        // A sigla of 1 to 3 characters passes; "ABCD" fails with the length message.
        RuleFor(x => x.UnidadeSigla).NotEmpty().WithMessage("UnidadeSigla deve ser informado.").Length(0, 3).WithMessage("UnidadeSigla não pode ser maior que 3.");
        RuleFor(x => x.UnidadeNome).NotEmpty().WithMessage("UnidadeNome deve ser informado.").Length(0, 50).WithMessage("UnidadeNome não pode ser maior que 50.");
        // A DateTime left at its default, DateTime.MinValue, counts as empty and fails.
        RuleFor(x => x.UnidadeDataCadastro).NotEmpty().WithMessage("UnidadeDataCadastro deve ser informado.");
        // Zero time, midnight, passes.
        RuleFor(x => x.UnidadeHoraCadastro).NotNull().WithMessage("UnidadeHoraCadastro deve ser informado.");
        RuleFor(x => x.UnidadeUsuarioCadastro).NotEmpty().WithMessage("UnidadeUsuarioCadastro deve ser informado.").Length(0, 20).WithMessage("UnidadeUsuarioCadastro não pode ser maior que 20.");
        // Non-nullable int, so NotNull never fails here; 0 passes.
        RuleFor(x => x.UnidadeAtivo).NotNull().WithMessage("UnidadeAtivo deve ser informado.");
        // As with UnidadeAtivo, a value of 0 passes.
        RuleFor(x => x.UsuarioExcluido).NotNull().WithMessage("UsuarioExcluido deve ser informado.");
        }
    }
}
