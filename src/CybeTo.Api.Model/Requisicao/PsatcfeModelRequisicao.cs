/*
 * Request data with ids, a sequence number, a date and a decimal value; its Validator attribute
 * names PsatcfeValidator for factories that read that attribute.
 */
using FluentValidation.Attributes;
using System;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(PsatcfeValidator))]
    public class PsatcfeModelRequisicao
    {
        public long IdSATCFe { get; set; }
        public int PSATCFeSequencia { get; set; }
        public long IdEmpresa { get; set; }
        public long IdPagamento { get; set; }
        public DateTime PSATCFeVencimento { get; set; }
        public Decimal PSATCFeValorParcela { get; set; }

    }
}
