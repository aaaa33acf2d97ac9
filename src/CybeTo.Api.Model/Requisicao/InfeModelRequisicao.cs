/*
 * Request model for one item line, holding ids, a quantity, rates, amounts and weights, with its
 * validator tied by the attribute. The validator rejects the default value for every field except
 * IdNfe, idNfeInf and INFeSequencia, which carry no rule. Because NotEmpty on a numeric property
 * means not equal to zero, each item must carry nonzero values in every rate, amount and weight,
 * and each field is checked on its own.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(InfeValidator))]
    public class InfeModelRequisicao
    {
		
		public long IdNfe { get; set; }
        public long idNfeInf { get; set; }
        public int INFeSequencia { get; set; }
        public long IdEmpresa { get; set; }
        public long IdProduto { get; set; }
        public long IdCFOP { get; set; }
        public long IdCstIcms { get; set; }
        public long IdCstIpi { get; set; }
        public long IdCstPis { get; set; }
        public long IdCstCofins { get; set; }
        public long INFeCSOSN { get; set; }
        /// <summary>
        /// Values are checked one by one: with INFeValorUnitario 2.5 and INFeQtde 4, any nonzero
        /// INFeValorProdutos passes, 10 or otherwise.
        /// </summary>
        public decimal INFeValorUnitario { get; set; }
		public decimal INFeQtde { get; set; }
        public decimal INFeValorProdutos { get; set; }
        public decimal INFeAliquotaFrete { get; set; }
        public decimal INFeAliquotaIcms { get; set; }
        public decimal INFeAliquotaIPI { get; set; }
        public decimal INFeAliquotaPis { get; set; }
        public decimal INFeAliquotaCofins { get; set; }
        public decimal INFeAliquotaIVA { get; set; }
        public decimal INFeValorFrete { get; set; }
        public decimal INFeValorIcms { get; set; }
        public decimal INFeValorIPI { get; set; }
        public decimal INFeValorPis { get; set; }
        public decimal INFeValorCofins { get; set; }
        public decimal INFeValorIcmsSubstuicao { get; set; }
        public decimal INFeValorOutros { get; set; }
        public decimal INFeValorDesconto { get; set; }
        public decimal INFeValorProdutosFinal { get; set; }
        public decimal INFeValorAproximadoImpostos { get; set; }
        /// <summary>
        /// INFePesoLiquido of 0 fails even when INFePesoBruto is nonzero.
        /// </summary>
        public decimal INFePesoLiquido { get; set; }
        public decimal INFePesoBruto { get; set; }
        public decimal INFeCubico { get; set; }
    }

    public class InfeValidator : AbstractValidator<InfeModelRequisicao>
    {
        /// <summary>
        /// Every RuleFor runs whatever earlier rules returned, so a request with all values zero
        /// collects thirty messages, one per rule.
        /// </summary>
        public InfeValidator()
        {
            // Ids are long, so only 0 is rejected and negative ids pass.
            RuleFor(x => x.IdEmpresa).NotEmpty().WithMessage("IdEmpresa deve ser informado.");
            RuleFor(x => x.IdProduto).NotEmpty().WithMessage("IdProduto deve ser informado.");
            RuleFor(x => x.IdCFOP).NotEmpty().WithMessage("IdCFOP deve ser informado.");
            RuleFor(x => x.IdCstIcms).NotEmpty().WithMessage("IdCstIcms deve ser informado.");
            RuleFor(x => x.IdCstIpi).NotEmpty().WithMessage("IdCstIpi deve ser informado.");
            RuleFor(x => x.IdCstPis).NotEmpty().WithMessage("IdCstPis deve ser informado.");
            RuleFor(x => x.IdCstCofins).NotEmpty().WithMessage("IdCstCofins deve ser informado.");
            // INFeCSOSN is checked like the ids: any nonzero long passes.
            RuleFor(x => x.INFeCSOSN).NotEmpty().WithMessage("INFeCSOSN deve ser informado.");
            RuleFor(x => x.INFeValorUnitario).NotEmpty().WithMessage("INFeValorUnitario deve ser informado.");
            // A quantity of 0.000 fails, since decimal zero equals the default at any scale, while
            // a negative quantity passes.
            RuleFor(x => x.INFeQtde).NotEmpty().WithMessage("INFeQtde deve ser informado.");
            RuleFor(x => x.INFeValorProdutos).NotEmpty().WithMessage("INFeValorProdutos deve ser informado.");
            RuleFor(x => x.INFeAliquotaFrete).NotEmpty().WithMessage("INFeAliquotaFrete deve ser informado.");
            RuleFor(x => x.INFeAliquotaIcms).NotEmpty().WithMessage("INFeAliquotaIcms deve ser informado.");
            RuleFor(x => x.INFeAliquotaIPI).NotEmpty().WithMessage("INFeAliquotaIPI deve ser informado.");
            RuleFor(x => x.INFeAliquotaPis).NotEmpty().WithMessage("INFeAliquotaPis deve ser informado.");
            RuleFor(x => x.INFeAliquotaCofins).NotEmpty().WithMessage("INFeAliquotaCofins deve ser informado.");
            RuleFor(x => x.INFeAliquotaIVA).NotEmpty().WithMessage("INFeAliquotaIVA deve ser informado.");
            RuleFor(x => x.INFeValorFrete).NotEmpty().WithMessage("INFeValorFrete deve ser informado.");
            RuleFor(x => x.INFeValorIcms).NotEmpty().WithMessage("INFeValorIcms deve ser informado.");
            RuleFor(x => x.INFeValorIPI).NotEmpty().WithMessage("INFeValorIPI deve ser informado.");
            RuleFor(x => x.INFeValorPis).NotEmpty().WithMessage("INFeValorPis deve ser informado.");
            RuleFor(x => x.INFeValorCofins).NotEmpty().WithMessage("INFeValorCofins deve ser informado.");
            RuleFor(x => x.INFeValorIcmsSubstuicao).NotEmpty().WithMessage("INFeValorIcmsSubstuicao deve ser informado.");
            RuleFor(x => x.INFeValorOutros).NotEmpty().WithMessage("INFeValorOutros deve ser informado.");
            // Like every amount here, INFeValorDesconto must be nonzero, so an item sent with a
            // discount of 0 is rejected with this message.
            RuleFor(x => x.INFeValorDesconto).NotEmpty().WithMessage("INFeValorDesconto deve ser informado.");
            RuleFor(x => x.INFeValorProdutosFinal).NotEmpty().WithMessage("INFeValorProdutosFinal deve ser informado.");
            RuleFor(x => x.INFeValorAproximadoImpostos).NotEmpty().WithMessage("INFeValorAproximadoImpostos deve ser informado.");
            RuleFor(x => x.INFePesoLiquido).NotEmpty().WithMessage("INFePesoLiquido deve ser informado.");
            RuleFor(x => x.INFePesoBruto).NotEmpty().WithMessage("INFePesoBruto deve ser informado.");
            // INFeCubico is the last rule, and a property added to the model is checked only once
            // it gets its own RuleFor here.
            RuleFor(x => x.INFeCubico).NotEmpty().WithMessage("INFeCubico deve ser informado.");
        }
    }
}
