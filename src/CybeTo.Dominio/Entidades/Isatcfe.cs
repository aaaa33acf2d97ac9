/*
 * Data-only record of public auto-properties with zero defaults, holding company, product, CFOP
 * and tax-code ids with quantity, rates, tax values and totals. Unlike Infe, its ids carry the
 * ISATCFe prefix and it has no freight or weight fields. IIsatcfeRepositorio takes it as both the
 * record and the search filter.
 */
namespace CybeTo.Dominio.Entidades
{
    public class Isatcfe
    {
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
        /// <summary>
        /// Set by callers; this class does not derive it from the other values.
        /// </summary>
        public decimal ISATCFeValorProdutosFinal { get; set; }
    }
}
