/*
 * Product record of public auto-properties: company, unit and NCM ids, origin, barcode, name,
 * weights, volume, unit price, notes and registration audit fields.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    public class Produto
    {
        public long idProduto { get; set; }
        public long IdEmpresa { get; set; }
        public long IdUnidade { get; set; }
        public long NCMSH { get; set; }
        public int ProdutoOrigem { get; set; }
        public string ProdutoEAN13 { get; set; }
        /// <summary>
        /// The only field ProdutoEstaConsistenteValidation checks: it must be non-null and contain
        /// a non-whitespace character.
        /// </summary>
        public string ProdutoNome { get; set; }
        public decimal ProdutoPesoLiquido { get; set; }
        public decimal ProdutoPesoBruto { get; set; }
        public int ProdutoVolume { get; set; }
        public decimal ProdutoValorUnitario { get; set; }
        /// <summary>
        /// Int flag, not bool, like ProdutoAtivo and ProdutoExcluido.
        /// </summary>
        public int ProdutoCompraComSubstuicao { get; set; }
        public string ProdutoOBS { get; set; }
        public DateTime ProdutoDataCadastro { get; set; }
        public TimeSpan ProdutoHoraCadastro { get; set; }
        public string ProdutoUsuarioCadastro { get; set; }
        public int ProdutoAtivo { get; set; }
        public int ProdutoExcluido { get; set; }
        public DateTime ProdutoDataExclusao { get; set; }
    }
}
