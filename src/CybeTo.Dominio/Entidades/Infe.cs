/*
 * Data-only record with no methods: each member is a public auto-property, so the numbers read
 * zero until they are set. It groups ids for a note, company, product, CFOP and tax codes with
 * decimal quantity, rates, tax values, weights and totals. IInfeRepositorio uses an Infe both as
 * the stored record and as the filter passed to BuscarComFiltros.
 */
namespace CybeTo.Dominio.Entidades
{
    public class Infe
    {
        public long IdNfe { get; set; }
        public int INFeSequencia { get; set; }
        public long IdEmpresa { get; set; }
        public long IdProduto { get; set; }
        public long IdCFOP { get; set; }
        public long IdCstIcms { get; set; }
        public long IdCstIpi { get; set; }
        public long IdCstPis { get; set; }
        public long IdCstCofins { get; set; }
        public long INFeCSOSN { get; set; }
        public decimal INFeValorUnitario { get; set; }
        public decimal INFeQtde { get; set; }
        /// <summary>
        /// Stored, not derived: nothing here computes it from unit value times quantity, so whoever
        /// sets those must keep it in step, e.g. 2 × 10.50 = 21.00.
        /// </summary>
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
