/*
 * Enforces required fields and maximum lengths on a carrier request. Each RuleFor chain is
 * evaluated on its own and all failures are collected, so one request can fail on several fields
 * together; idTransportadora, e-mail, phones and the exclusion date have no rule.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class TransportadoraValidator : AbstractValidator<TransportadoraModelRequisicao>
    {
        public TransportadoraValidator()
        {
            
        // Both ids are longs, so NotEmpty rejects 0 and accepts any other value, negatives
        // included.
        RuleFor(x => x.IdEmpresa).NotEmpty().WithMessage("IdEmpresa deve ser informado.");
        RuleFor(x => x.IdIBGE).NotEmpty().WithMessage("IdIBGE deve ser informado.");
        // Each string below must be non-blank and at most the stated length, for example
        // TipoDocumento takes 1 to 4 characters. A 5-character value fails only with the length
        // message, and a null one fails only with the required message.
        RuleFor(x => x.TransportadoraTipoDocumento).NotEmpty().WithMessage("TransportadoraTipoDocumento deve ser informado.").Length(0, 4).WithMessage("TransportadoraTipoDocumento não pode ser maior que 4.");
        RuleFor(x => x.TransportadoraNumeroCNPJCPF).NotEmpty().WithMessage("TransportadoraNumeroCNPJCPF deve ser informado.").Length(0, 18).WithMessage("TransportadoraNumeroCNPJCPF não pode ser maior que 18.");
        RuleFor(x => x.TransportadoraIERG).NotEmpty().WithMessage("TransportadoraIERG deve ser informado.").Length(0, 20).WithMessage("TransportadoraIERG não pode ser maior que 20.");
        RuleFor(x => x.TransportadoraNome).NotEmpty().WithMessage("TransportadoraNome deve ser informado.").Length(0, 60).WithMessage("TransportadoraNome não pode ser maior que 60.");
        RuleFor(x => x.TransportadoraEndereco).NotEmpty().WithMessage("TransportadoraEndereco deve ser informado.").Length(0, 60).WithMessage("TransportadoraEndereco não pode ser maior que 60.");
        RuleFor(x => x.TransportadoraNumero).NotEmpty().WithMessage("TransportadoraNumero deve ser informado.").Length(0, 10).WithMessage("TransportadoraNumero não pode ser maior que 10.");
        RuleFor(x => x.TransportadoraCep).NotEmpty().WithMessage("TransportadoraCep deve ser informado.").Length(0, 15).WithMessage("TransportadoraCep não pode ser maior que 15.");
        RuleFor(x => x.TransportadoraBairro).NotEmpty().WithMessage("TransportadoraBairro deve ser informado.").Length(0, 60).WithMessage("TransportadoraBairro não pode ser maior que 60.");
        // Both flags may be 0, for an inactive or a not deleted carrier.
        RuleFor(x => x.TransportadoraAtivo).NotNull().WithMessage("TransportadoraAtivo deve ser informado.");
        // The property is a non-nullable int, so NotNull is met by every value it can hold.
        RuleFor(x => x.TransportadoraExcluido).NotNull().WithMessage("TransportadoraExcluido deve ser informado.");
        }
    }
}
