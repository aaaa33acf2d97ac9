/*
 * Installment record for a SAT-CFe: ids, a sequence number, a due date and a decimal amount,
 * mirroring Pnfe.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    public class Psatcfe
    {
        public long IdSATCFe { get; set; }
        public int PSATCFeSequencia { get; set; }
        public long IdEmpresa { get; set; }
        public long IdPagamento { get; set; }
        public DateTime PSATCFeVencimento { get; set; }
        public decimal PSATCFeValorParcela { get; set; }
    }
}
