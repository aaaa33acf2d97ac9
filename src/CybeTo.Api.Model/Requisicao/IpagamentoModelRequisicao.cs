/*
 * Holds a request keyed by payment id and sequence, and binds it through the Validator attribute
 * to a FluentValidation class that requires IdEmpresa and QtdeDias.
 */
using FluentValidation;
using FluentValidation.Attributes;


namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(IpagamentoValidator))]
    public class IpagamentoModelRequisicao
    {
        public long idPagamento { get; set; }
        public int IPagamentoSequencia { get; set; }
        public long IdEmpresa { get; set; }
        public int QtdeDias { get; set; }
    }

    public class IpagamentoValidator : AbstractValidator<IpagamentoModelRequisicao>
    {
        public IpagamentoValidator()
        {
            RuleFor(x => x.IdEmpresa).NotEmpty().WithMessage("IdEmpresa deve ser informado.");
            // NotEmpty on an int rejects only 0, so a negative day count passes.
            RuleFor(x => x.QtdeDias).NotEmpty().WithMessage("QtdeDias deve ser informado.");
        }
    }
}
