/*
 * Declares the rules a SATCFe request must pass before it is used. Each listed property gets one
 * rule chain, each chain runs on its own, and all failures are gathered into one validation
 * result, so a request missing several fields reports every missing one at once. Strings are
 * checked for presence and a maximum length; the other fields are checked only for presence.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class SatcfeValidator : AbstractValidator<SatcfeModelRequisicao>
    {
        public SatcfeValidator()
        {
            
        // NotEmpty on a numeric or boolean property rejects its default value, so a zero id or
        // amount fails here even when sent explicitly. The rules written with NotNull (time, tax
        // values, "outros", discount, change and SATCFeExcluido) accept zero and false.
        RuleFor(x => x.IdEmpresa).NotEmpty().WithMessage("IdEmpresa deve ser informado.");
        RuleFor(x => x.IdPessoa).NotEmpty().WithMessage("IdPessoa deve ser informado.");
        RuleFor(x => x.IdPagamento).NotEmpty().WithMessage("IdPagamento deve ser informado.");
        RuleFor(x => x.SATCFeNumero).NotEmpty().WithMessage("SATCFeNumero deve ser informado.");
        RuleFor(x => x.SATCFeDataEmissao).NotEmpty().WithMessage("SATCFeDataEmissao deve ser informado.");
        RuleFor(x => x.SATCFeHoraEmissao).NotNull().WithMessage("SATCFeHoraEmissao deve ser informado.");
        RuleFor(x => x.SATCFeTipoPagamento).NotEmpty().WithMessage("SATCFeTipoPagamento deve ser informado.");
        // NotEmpty also rejects whitespace-only text, so the accepted range is 1 to 44 characters.
        // A null key gets only the first message, because Length lets null through, while a
        // 45-character key gets only the second.
        RuleFor(x => x.SATCFeChave).NotEmpty().WithMessage("SATCFeChave deve ser informado.").Length(0, 44).WithMessage("SATCFeChave não pode ser maior que 44.");
        RuleFor(x => x.SATCFeValorIcms).NotNull().WithMessage("SATCFeValorIcms deve ser informado.");
        RuleFor(x => x.SATCFeValorIPI).NotNull().WithMessage("SATCFeValorIPI deve ser informado.");
        RuleFor(x => x.SATCFeValorPis).NotNull().WithMessage("SATCFeValorPis deve ser informado.");
        RuleFor(x => x.SATCFeValorCofins).NotNull().WithMessage("SATCFeValorCofins deve ser informado.");
        RuleFor(x => x.SATCFeValorAproximadoTributos).NotEmpty().WithMessage("SATCFeValorAproximadoTributos deve ser informado.");
        RuleFor(x => x.SATCFeValorOutros).NotNull().WithMessage("SATCFeValorOutros deve ser informado.");
        RuleFor(x => x.SATCFeDesconto).NotNull().WithMessage("SATCFeDesconto deve ser informado.");
        // Products, final and received amounts must be nonzero, unlike discount and change, which
        // may be zero.
        RuleFor(x => x.SATCFeValorProdutos).NotEmpty().WithMessage("SATCFeValorProdutos deve ser informado.");
        RuleFor(x => x.SATCFeValorFinal).NotEmpty().WithMessage("SATCFeValorFinal deve ser informado.");
        RuleFor(x => x.SATCFeValorRecebido).NotEmpty().WithMessage("SATCFeValorRecebido deve ser informado.");
        RuleFor(x => x.SATCFeValorTroco).NotNull().WithMessage("SATCFeValorTroco deve ser informado.");
        RuleFor(x => x.SATCFeEnviar).NotEmpty().WithMessage("SATCFeEnviar deve ser informado.");
        // Same pattern as the key: 1 to 20 non-blank characters, and 21 or more fails with the
        // length message.
        RuleFor(x => x.SATCFeUsuario).NotEmpty().WithMessage("SATCFeUsuario deve ser informado.").Length(0, 20).WithMessage("SATCFeUsuario não pode ser maior que 20.");
        RuleFor(x => x.SATCFeExcluido).NotNull().WithMessage("SATCFeExcluido deve ser informado.");
        }
    }
}
