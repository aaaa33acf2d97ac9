/*
 * Request data for a SATCFe record: ids, a number, a date with a separate TimeSpan time, a key
 * string, decimal amounts, a user and deletion fields; its Validator attribute names
 * SatcfeValidator for factories that read that attribute.
 */
using FluentValidation.Attributes;
using System;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(SatcfeValidator))]
    public class SatcfeModelRequisicao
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
        public decimal SATCFeValorTroco { get; set; }
        public int SATCFeEnviar { get; set; }
        public String SATCFeUsuario { get; set; }
        /// <summary>
        /// This flag is a bool, while the flags in the other request models here are ints.
        /// </summary>
        public bool SATCFeExcluido { get; set; }
        /// <summary>
        /// Non-nullable, so when not sent it keeps DateTime.MinValue.
        /// </summary>
        public DateTime SATCFeDataExclusao { get; set; }

    }
}
