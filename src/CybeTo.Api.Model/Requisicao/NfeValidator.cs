/*
 * Declares the checks an NFe request must pass: ids, status, model, series, issue date and time,
 * payment indicator, freight and volume data, amounts, flags and the typing user. Calling Validate
 * runs every rule and collects one message per failing rule, so a request with three empty fields
 * yields three errors. String rules pair NotEmpty with Length(0, n). Length only gives the upper
 * bound, so NotEmpty supplies the lower bound of one character.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    /// <summary>
    /// Most rules use NotEmpty. On value types it fails for the type's default, so 0 for numbers,
    /// 0m for decimals and DateTime.MinValue are rejected. The issue time, the tax values,
    /// "outros", the discount and the flags use NotNull, so midnight and 0 pass.
    /// </summary>
    public class NfeValidator : AbstractValidator<NfeModelRequisicao>
    {
        /// <summary>
        /// Rules are registered in this constructor, and their order sets the order in which error
        /// messages appear.
        /// </summary>
        public NfeValidator()
        {
            // Each of the five Int64 ids from here to IdPagamento fails at 0, IdTransportadora and
            // IdRedespacho included. Negative ids pass, since NotEmpty only compares with the
            // default.
            RuleFor(x => x.IdEmpresa).NotEmpty().WithMessage("IdEmpresa deve ser informado.");
            RuleFor(x => x.IdPessoa).NotEmpty().WithMessage("IdPessoa deve ser informado.");
            RuleFor(x => x.IdTransportadora).NotEmpty().WithMessage("IdTransportadora deve ser informado.");
            RuleFor(x => x.IdRedespacho).NotEmpty().WithMessage("IdRedespacho deve ser informado.");
            RuleFor(x => x.IdPagamento).NotEmpty().WithMessage("IdPagamento deve ser informado.");
            RuleFor(x => x.NFeStatus).NotEmpty().WithMessage("NFeStatus deve ser informado.");
            // A null or "" value fails NotEmpty alone, since Length(0, 2) accepts both. A value of
            // "123" fails Length alone, with its own message.
            RuleFor(x => x.NFeModelo).NotEmpty().WithMessage("NFeModelo deve ser informado.").Length(0, 2).WithMessage("NFeModelo não pode ser maior que 2.");
            RuleFor(x => x.NFeSerie).NotEmpty().WithMessage("NFeSerie deve ser informado.");
            RuleFor(x => x.NFeDataEmissao).NotEmpty().WithMessage("NFeDataEmissao deve ser informado.");
            RuleFor(x => x.NFeHoraEmissao).NotNull().WithMessage("NFeHoraEmissao deve ser informado.");
            RuleFor(x => x.NFeIndPagamento).NotEmpty().WithMessage("NFeIndPagamento deve ser informado.").Length(0, 1).WithMessage("NFeIndPagamento não pode ser maior que 1.");
            // NFeTipoAmbiente, NFeModeloFrete and NFeQtdeVolume must each be nonzero; -1 passes
            // because no range rule exists.
            RuleFor(x => x.NFeTipoAmbiente).NotEmpty().WithMessage("NFeTipoAmbiente deve ser informado.");
            RuleFor(x => x.NFeModeloFrete).NotEmpty().WithMessage("NFeModeloFrete deve ser informado.");
            RuleFor(x => x.NFeQtdeVolume).NotEmpty().WithMessage("NFeQtdeVolume deve ser informado.");
            // Weights, bases, freight, insurance and totals below are rejected at 0m; the ICMS,
            // IPI, PIS and COFINS values, "outros" and the discount may be 0.
            RuleFor(x => x.NFePesoLiquido).NotEmpty().WithMessage("NFePesoLiquido deve ser informado.");
            RuleFor(x => x.NFePesoBruto).NotEmpty().WithMessage("NFePesoBruto deve ser informado.");
            RuleFor(x => x.NFeValorBaseICmsSubstuicaoTributaria).NotEmpty().WithMessage("NFeValorBaseICmsSubstuicaoTributaria deve ser informado.");
            RuleFor(x => x.NFeValorICmsSubstuicaoTributaria).NotEmpty().WithMessage("NFeValorICmsSubstuicaoTributaria deve ser informado.");
            RuleFor(x => x.NFeValorBaseICMS).NotEmpty().WithMessage("NFeValorBaseICMS deve ser informado.");
            RuleFor(x => x.NFeValorICMS).NotNull().WithMessage("NFeValorICMS deve ser informado.");
            RuleFor(x => x.NFeValorIPI).NotNull().WithMessage("NFeValorIPI deve ser informado.");
            RuleFor(x => x.NFeValorPis).NotNull().WithMessage("NFeValorPis deve ser informado.");
            RuleFor(x => x.NFeValorCofins).NotNull().WithMessage("NFeValorCofins deve ser informado.");
            // NFeValorAproximadoTributos is also rejected at 0m. Any other amount passes, negative
            // ones included.
            RuleFor(x => x.NFeValorAproximadoTributos).NotEmpty().WithMessage("NFeValorAproximadoTributos deve ser informado.");
            RuleFor(x => x.NFeValorFrete).NotEmpty().WithMessage("NFeValorFrete deve ser informado.");
            RuleFor(x => x.NFeValorSeguro).NotEmpty().WithMessage("NFeValorSeguro deve ser informado.");
            RuleFor(x => x.NFeValorOutros).NotNull().WithMessage("NFeValorOutros deve ser informado.");
            RuleFor(x => x.NFeValorDesconto).NotNull().WithMessage("NFeValorDesconto deve ser informado.");
            RuleFor(x => x.NFeValorProdutos).NotEmpty().WithMessage("NFeValorProdutos deve ser informado.");
            RuleFor(x => x.NFeValorFinal).NotEmpty().WithMessage("NFeValorFinal deve ser informado.");
            // These flag fields are Int32 values and may be 0.
            RuleFor(x => x.NFeEnviadaSefaz).NotNull().WithMessage("NFeEnviadaSefaz deve ser informado.");
            RuleFor(x => x.NFeCanceladaSefaz).NotNull().WithMessage("NFeCanceladaSefaz deve ser informado.");
            RuleFor(x => x.NFeAtivo).NotNull().WithMessage("NFeAtivo deve ser informado.");
            RuleFor(x => x.NFeExcluida).NotNull().WithMessage("NFeExcluida deve ser informado.");
            // A 21-character name fails Length, and a null name fails NotEmpty only.
            RuleFor(x => x.NFeUsuarioDigitou).NotEmpty().WithMessage("NFeUsuarioDigitou deve ser informado.").Length(0, 20).WithMessage("NFeUsuarioDigitou não pode ser maior que 20.");
            // NFeExcluido is a separate Int32 field from NFeExcluida, and both are checked the
            // same way.
            RuleFor(x => x.NFeExcluido).NotNull().WithMessage("NFeExcluido deve ser informado.");
        }
    }
}
