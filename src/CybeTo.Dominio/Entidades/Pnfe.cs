/*
 * Installment record: note, company and payment ids, a sequence number, a due date and a decimal
 * amount.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    public class Pnfe
    {
        public long IdNFe { get; set; }
        public int PNFeSequencia { get; set; }
        public long IdEmpresa { get; set; }
        public long IdPagamento { get; set; }
        public DateTime PNFeVencimento { get; set; }
        public decimal PNFeValorParcela { get; set; }
    }
}
