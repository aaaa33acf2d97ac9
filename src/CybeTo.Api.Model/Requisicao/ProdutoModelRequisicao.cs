/*
 * Request data for a product, with ids, texts, weights, a price, a register date and time, and int
 * flag fields; its Validator attribute names ProdutoValidator for factories that read that
 * attribute.
 */
using FluentValidation.Attributes;
using System;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(ProdutoValidator))]
    public class ProdutoModelRequisicao
    {
        public long idProduto { get; set; }
        public long IdEmpresa { get; set; }
        public long IdUnidade { get; set; }
        public long NCMSH { get; set; }
        public int ProdutoOrigem { get; set; }
        public String ProdutoEAN13 { get; set; }
        public String ProdutoNome { get; set; }
        public decimal ProdutoPesoLiquido { get; set; }
        public decimal ProdutoPesoBruto { get; set; }
        public int ProdutoVolume { get; set; }
        public decimal ProdutoValorUnitario { get; set; }
        public int ProdutoCompraComSubstuicao { get; set; }
        public string ProdutoOBS { get; set; }
        public DateTime ProdutoDataCadastro { get; set; }
        /// <summary>
        /// Held apart from ProdutoDataCadastro as a TimeSpan, so the time of day is not part of
        /// that DateTime.
        /// </summary>
        public TimeSpan ProdutoHoraCadastro { get; set; }
        public string ProdutoUsuarioCadastro { get; set; }
        public int ProdutoAtivo { get; set; }
        public int ProdutoExcluido { get; set; }
        /// <summary>
        /// Non-nullable, so when not sent it stays DateTime.MinValue; ProdutoValidator has no rule
        /// for it, nor for idProduto or ProdutoOBS.
        /// </summary>
        public DateTime ProdutoDataExclusao { get; set; }
    }
}
