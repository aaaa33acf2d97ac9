/*
 * Carries one line item of a request: product, CFOP, CST and CSOSN codes, ICMS, IPI, PIS and
 * COFINS rates and values, and totals. The Validator attribute names IsatcfeValidator, where each
 * rule checks one field on its own and reports a Portuguese message naming that field. No rule
 * compares fields with each other.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(IsatcfeValidator))]
    public class IsatcfeModelRequisicao
    {
        /// <summary>
        /// IdSATCFe and ISATCFeSequencia have no rule in IsatcfeValidator, so 0 is accepted for
        /// both.
        /// </summary>
        public long IdSATCFe { get; set; }
        public int ISATCFeSequencia { get; set; }
        public long ISATCFeIdEmpresa { get; set; }
        public long ISATCFeIdProduto { get; set; }
        public long ISATCFeCFOP { get; set; }
        public long ISATCFeCstICms { get; set; }
        public long ISATCFeCstIPI { get; set; }
        public long ISATCFeCstPis { get; set; }
        public long ISATCFeCstCofins { get; set; }
        public long ISATCFeCSOSN { get; set; }
        public decimal ISATCFeValorUnitario { get; set; }
        /// <summary>
        /// Quantity is decimal, so fractional amounts such as 2.5 pass and only 0 is rejected.
        /// </summary>
        public decimal ISATCFeQtde { get; set; }
        public decimal ISATCFeValorProdutos { get; set; }
        public decimal ISATCFeAliquotaIcms { get; set; }
        public decimal ISATCFeAliquotaIPI { get; set; }
        public decimal ISATCFeAliquotaPis { get; set; }
        public decimal ISATCFeAliquotaCofins { get; set; }
        public decimal ISATCFeValorIcms { get; set; }
        public decimal ISATCFeValorIPI { get; set; }
        public decimal ISATCFeValorPis { get; set; }
        public decimal ISATCFeValorCofins { get; set; }
        public decimal ISATCFeValorAproximadoImpostos { get; set; }
        public decimal ISATCFeValorOutros { get; set; }
        public decimal ISATCFeValorDesconto { get; set; }
        public decimal ISATCFeValorProdutosFinal { get; set; }
    }

    /// <summary>
    /// On long and decimal fields NotEmpty rejects only 0 or 0m. Negative values pass. The tax
    /// rates and values, "outros" and the discount use NotNull, so they may be 0.
    /// </summary>
    public class IsatcfeValidator : AbstractValidator<IsatcfeModelRequisicao>
    {
        public IsatcfeValidator()
        {
            RuleFor(x => x.ISATCFeIdEmpresa).NotEmpty().WithMessage("ISATCFeIdEmpresa deve ser informado.");
            RuleFor(x => x.ISATCFeIdProduto).NotEmpty().WithMessage("ISATCFeIdProduto deve ser informado.");
            // CFOP and the tax situation codes are numbers, so leading zeros are not kept and a
            // code whose value is 0 fails.
            RuleFor(x => x.ISATCFeCFOP).NotEmpty().WithMessage("ISATCFeCFOP deve ser informado.");
            RuleFor(x => x.ISATCFeCstICms).NotEmpty().WithMessage("ISATCFeCstICms deve ser informado.");
            RuleFor(x => x.ISATCFeCstIPI).NotEmpty().WithMessage("ISATCFeCstIPI deve ser informado.");
            RuleFor(x => x.ISATCFeCstPis).NotEmpty().WithMessage("ISATCFeCstPis deve ser informado.");
            RuleFor(x => x.ISATCFeCstCofins).NotEmpty().WithMessage("ISATCFeCstCofins deve ser informado.");
            // CSOSN is required together with all four CST codes, and no condition makes either
            // kind optional.
            RuleFor(x => x.ISATCFeCSOSN).NotEmpty().WithMessage("ISATCFeCSOSN deve ser informado.");
            // Unit value, quantity and totals must be non-zero. A coupon item with no discount, no
            // "outros" or a 0% tax rate passes.
            RuleFor(x => x.ISATCFeValorUnitario).NotEmpty().WithMessage("ISATCFeValorUnitario deve ser informado.");
            RuleFor(x => x.ISATCFeQtde).NotEmpty().WithMessage("ISATCFeQtde deve ser informado.");
            // ValorProdutos is not checked against ValorUnitario times Qtde, so 10 × 3 with
            // ValorProdutos 25 still passes.
            RuleFor(x => x.ISATCFeValorProdutos).NotEmpty().WithMessage("ISATCFeValorProdutos deve ser informado.");
            // These fields are non-nullable decimals, so NotNull cannot fail on them, and a field
            // left unset keeps its default 0 and passes.
            RuleFor(x => x.ISATCFeAliquotaIcms).NotNull().WithMessage("ISATCFeAliquotaIcms deve ser informado.");
            RuleFor(x => x.ISATCFeAliquotaIPI).NotNull().WithMessage("ISATCFeAliquotaIPI deve ser informado.");
            RuleFor(x => x.ISATCFeAliquotaPis).NotNull().WithMessage("ISATCFeAliquotaPis deve ser informado.");
            RuleFor(x => x.ISATCFeAliquotaCofins).NotNull().WithMessage("ISATCFeAliquotaCofins deve ser informado.");
            RuleFor(x => x.ISATCFeValorIcms).NotNull().WithMessage("ISATCFeValorIcms deve ser informado.");
            RuleFor(x => x.ISATCFeValorIPI).NotNull().WithMessage("ISATCFeValorIPI deve ser informado.");
            RuleFor(x => x.ISATCFeValorPis).NotNull().WithMessage("ISATCFeValorPis deve ser informado.");
            RuleFor(x => x.ISATCFeValorCofins).NotNull().WithMessage("ISATCFeValorCofins deve ser informado.");
            // Unlike the tax values above, the approximate tax total uses NotEmpty. An item with
            // every rate and value at 0 still fails unless this total is non-zero.
            RuleFor(x => x.ISATCFeValorAproximadoImpostos).NotEmpty().WithMessage("ISATCFeValorAproximadoImpostos deve ser informado.");
            RuleFor(x => x.ISATCFeValorOutros).NotNull().WithMessage("ISATCFeValorOutros deve ser informado.");
            RuleFor(x => x.ISATCFeValorDesconto).NotNull().WithMessage("ISATCFeValorDesconto deve ser informado.");
            // The final total is not compared with ValorProdutos, the discount or outros, so any
            // non-zero value passes.
            RuleFor(x => x.ISATCFeValorProdutosFinal).NotEmpty().WithMessage("ISATCFeValorProdutosFinal deve ser informado.");

        }
    }
}
