/*
 * Request data with ids, a sequence number, a date and a decimal value; its Validator attribute
 * names PnfeValidator for factories that read that attribute.
 */
using FluentValidation.Attributes;
using System;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(PnfeValidator))]
    public class PnfeModelRequisicao
    {
        public long IdNFe { get; set; }
        public int PNFeSequencia { get; set; }
        public long IdEmpresa { get; set; }
        public long IdPagamento { get; set; }
        public DateTime PNFeVencimento { get; set; }
        public Decimal PNFeValorParcela { get; set; }
    }
}
