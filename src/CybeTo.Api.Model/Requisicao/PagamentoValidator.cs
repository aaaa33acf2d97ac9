using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    /// <summary>
    /// NotEmpty treats default values as missing, so 0 fails those rules; the flags may be false.
    /// </summary>
    public class PagamentoValidator : AbstractValidator<PagamentoModelRequisicao>
    {
        public PagamentoValidator()
        {
            RuleFor(x => x.IdEmpresa).NotEmpty().WithMessage("IdEmpresa deve ser informado.");
            // The name may be 1 to 150 characters. Null or "" fails NotEmpty, and 151 characters
            // fails Length.
            RuleFor(x => x.PagamentoNome).NotEmpty().WithMessage("PagamentoNome deve ser informado.").Length(0, 150).WithMessage("PagamentoNome não pode ser maior que 150.");
            // A quantity of 0 fails this rule.
            RuleFor(x => x.PagamentoQtde).NotEmpty().WithMessage("PagamentoQtde deve ser informado.");
            RuleFor(x => x.PagamentoAtivo).NotNull().WithMessage("PagamentoAtivo deve ser informado.");
            RuleFor(x => x.PagamentoExcluido).NotNull().WithMessage("PagamentoExcluido deve ser informado.");
        }
    }
}
