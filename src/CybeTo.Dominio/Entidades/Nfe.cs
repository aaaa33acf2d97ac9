/*
 * Data-only record of a note header: ids of company, person, carrier, redispatch and payment, then
 * number, key, series, dates, freight, weights, tax totals and status flags, all as public
 * auto-properties. Its flags are ints, not bools, and INfeRepositorio takes an Nfe as the filter
 * for BuscarComFiltros.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    public class Nfe
    {
        public long IdNFe { get; set; }
        public long IdEmpresa { get; set; }
        public long IdPessoa { get; set; }
        public long IdTransportadora { get; set; }
        public long IdRedespacho { get; set; }
        public long IdPagamento { get; set; }
        public int NFeNumero { get; set; }
        /// <summary>
        /// Null by default, as is every string field, until a caller assigns it.
        /// </summary>
        public string NFeChave { get; set; }
        public long NFeLote { get; set; }
        public int NFeStatus { get; set; }
        public string NFeModelo { get; set; }
        public int NFeSerie { get; set; }
        /// <summary>
        /// Issue date and time are split: this DateTime and the TimeSpan in NFeHoraEmissao are set
        /// separately and never combined here.
        /// </summary>
        public DateTime NFeDataEmissao { get; set; }
        public TimeSpan NFeHoraEmissao { get; set; }
        public DateTime NFeDataSaida { get; set; }
        public TimeSpan NFeHoraSaida { get; set; }
        public string NFeIndPagamento { get; set; }
        public int NFeTipoAmbiente { get; set; }
        public int NFeModeloFrete { get; set; }
        public int NFeQtdeVolume { get; set; }
        public decimal NFePesoLiquido { get; set; }
        public decimal NFePesoBruto { get; set; }
        public decimal NFeValorBaseICmsSubstuicaoTributaria { get; set; }
        public decimal NFeValorICmsSubstuicaoTributaria { get; set; }
        public decimal NFeValorBaseICMS { get; set; }
        public decimal NFeValorICMS { get; set; }
        public decimal NFeValorIPI { get; set; }
        public decimal NFeValorPis { get; set; }
        public decimal NFeValorCofins { get; set; }
        public decimal NFeValorAproximadoTributos { get; set; }
        public decimal NFeValorFrete { get; set; }
        public decimal NFeValorSeguro { get; set; }
        public decimal NFeValorOutros { get; set; }
        public decimal NFeValorDesconto { get; set; }
        public decimal NFeValorProdutos { get; set; }
        /// <summary>
        /// Stored total, not computed from the other values here; callers must keep it consistent.
        /// </summary>
        public decimal NFeValorFinal { get; set; }
        public string NFeInformacoesAdicionais { get; set; }
        public string NFeObs { get; set; }
        public int NFeEnviadaSefaz { get; set; }
        public int NFeCanceladaSefaz { get; set; }
        public int NFeAtivo { get; set; }
        public int NFeExcluida { get; set; }
        public string NFeUsuarioDigitou { get; set; }
        public string NFeUsuarioEnviouSefaz { get; set; }
        public int NFeExcluido { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so a record that was never deleted still holds DateTime.MinValue
        /// here.
        /// </summary>
        public DateTime NFeDataExclusao { get; set; }
    }
}
