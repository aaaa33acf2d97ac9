/*
 * Data-only header record: company, person and payment ids, number, key, issue date and time, tax
 * totals, product and final values, amount received and change, a send flag and deletion data.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    public class Satcfe
    {
        public long IdSATCFe { get; set; }
        public long IdEmpresa { get; set; }
        public long IdPessoa { get; set; }
        public long IdPagamento { get; set; }
        public long SATCFeNumero { get; set; }
        public DateTime SATCFeDataEmissao { get; set; }
        public TimeSpan SATCFeHoraEmissao { get; set; }
        public int SATCFeTipoPagamento { get; set; }
        public string SATCFeChave { get; set; }
        public decimal SATCFeValorIcms { get; set; }
        public decimal SATCFeValorIPI { get; set; }
        public decimal SATCFeValorPis { get; set; }
        public decimal SATCFeValorCofins { get; set; }
        public decimal SATCFeValorAproximadoTributos { get; set; }
        public decimal SATCFeValorOutros { get; set; }
        public decimal SATCFeDesconto { get; set; }
        public decimal SATCFeValorProdutos { get; set; }
        public decimal SATCFeValorFinal { get; set; }
        public decimal SATCFeValorRecebido { get; set; }
        /// <summary>
        /// Stored, not computed: nothing here derives change from received minus final, e.g. 50.00
        /// − 42.30 = 7.70, so callers set it.
        /// </summary>
        public decimal SATCFeValorTroco { get; set; }
        public int SATCFeEnviar { get; set; }
        public string SATCFeUsuario { get; set; }
        /// <summary>
        /// The deletion flag is a bool here, while the send flag is an int.
        /// </summary>
        public bool SATCFeExcluido { get; set; }
        public DateTime SATCFeDataExclusao { get; set; }
    }
}
