/*
 * Holds the fields of an NFe request: ids of related records, numbering, issue and exit times,
 * weights, tax and total amounts, and status flags. The Validator attribute lets
 * FluentValidation's attribute-based factory pick NfeValidator for this type. That validator
 * checks most fields. IdNFe, NFeNumero, NFeChave, NFeLote, the exit date and time, the two
 * free-text fields, NFeUsuarioEnviouSefaz and NFeDataExclusao have no rule and pass at any value.
 */
using FluentValidation.Attributes;
using System;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(NfeValidator))]
    public class NfeModelRequisicao
    {
        public System.Int64 IdNFe { get; set; }
        public System.Int64 IdEmpresa { get; set; }
        public System.Int64 IdPessoa { get; set; }
        public System.Int64 IdTransportadora { get; set; }
        public System.Int64 IdRedespacho { get; set; }
        public System.Int64 IdPagamento { get; set; }
        public System.Int32 NFeNumero { get; set; }
        public System.String NFeChave { get; set; }
        public System.Int64 NFeLote { get; set; }
        public System.Int32 NFeStatus { get; set; }
        /// <summary>
        /// NfeValidator requires 1 or 2 characters here: "12" passes, "123" fails Length, and null
        /// or "" fails NotEmpty.
        /// </summary>
        public System.String NFeModelo { get; set; }
        public System.Int32 NFeSerie { get; set; }
        /// <summary>
        /// Date and time travel as separate DateTime and TimeSpan values. A missing value defaults
        /// to DateTime.MinValue, which NotEmpty rejects, or TimeSpan.Zero, which passes as midnight.
        /// </summary>
        public System.DateTime NFeDataEmissao { get; set; }
        public System.TimeSpan NFeHoraEmissao { get; set; }
        public System.DateTime NFeDataSaida { get; set; }
        public System.TimeSpan NFeHoraSaida { get; set; }
        /// <summary>
        /// Must be exactly one character once both rules apply: "" fails NotEmpty and "AB" fails
        /// Length.
        /// </summary>
        public System.String NFeIndPagamento { get; set; }
        public System.Int32 NFeTipoAmbiente { get; set; }
        public System.Int32 NFeModeloFrete { get; set; }
        public System.Int32 NFeQtdeVolume { get; set; }
        public System.Decimal NFePesoLiquido { get; set; }
        public System.Decimal NFePesoBruto { get; set; }
        public System.Decimal NFeValorBaseICmsSubstuicaoTributaria { get; set; }
        public System.Decimal NFeValorICmsSubstuicaoTributaria { get; set; }
        public System.Decimal NFeValorBaseICMS { get; set; }
        public System.Decimal NFeValorICMS { get; set; }
        public System.Decimal NFeValorIPI { get; set; }
        public System.Decimal NFeValorPis { get; set; }
        public System.Decimal NFeValorCofins { get; set; }
        public System.Decimal NFeValorAproximadoTributos { get; set; }
        public System.Decimal NFeValorFrete { get; set; }
        public System.Decimal NFeValorSeguro { get; set; }
        public System.Decimal NFeValorOutros { get; set; }
        public System.Decimal NFeValorDesconto { get; set; }
        public System.Decimal NFeValorProdutos { get; set; }
        public System.Decimal NFeValorFinal { get; set; }
        public System.String NFeInformacoesAdicionais { get; set; }
        public System.String NFeObs { get; set; }
        /// <summary>
        /// Any Int32 passes the validator for these flags, negative values included.
        /// </summary>
        public System.Int32 NFeEnviadaSefaz { get; set; }
        public System.Int32 NFeCanceladaSefaz { get; set; }
        public System.Int32 NFeAtivo { get; set; }
        public System.Int32 NFeExcluida { get; set; }
        /// <summary>
        /// Must hold 1 to 20 characters, while NFeUsuarioEnviouSefaz beside it has no length rule.
        /// </summary>
        public System.String NFeUsuarioDigitou { get; set; }
        public System.String NFeUsuarioEnviouSefaz { get; set; }
        public System.Int32 NFeExcluido { get; set; }
        public System.DateTime NFeDataExclusao { get; set; }
    }
}
