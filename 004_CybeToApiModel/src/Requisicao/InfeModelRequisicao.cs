using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    /// <summary>
    /// The Validator attribute names InfeValidator, so attribute-based validation of this model
    /// depends on a class by that name being available at runtime.
    /// </summary>
    [Validator(typeof(InfeValidator))]
    public class InfeModelRequisicao
    {
		
		public long IdNfe { get; set; }
        /// <summary>
        /// INFeSequencia is an int while the other identifiers are long.
        /// </summary>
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
        /// Nothing here ties INFeValorProdutos to INFeValorUnitario times INFeQtde; any such
        /// relation must be enforced by whatever fills these fields.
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
        public decimal INFePesoLiquido { get; set; }
        public decimal INFePesoBruto { get; set; }
        public decimal INFeCubico { get; set; }
    }
}
