/*
 * Request body for a carrier, bound through the Validator attribute to TransportadoraValidator,
 * which checks the ids, document, name and address fields.
 */
using System;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(TransportadoraValidator))]
    public class TransportadoraModelRequisicao
    {
        public long idTransportadora { get; set; }
        public long IdEmpresa { get; set; }
        public long IdIBGE { get; set; }
        public string TransportadoraTipoDocumento { get; set; }
        public string TransportadoraNumeroCNPJCPF { get; set; }
        public string TransportadoraIERG { get; set; }
        public string TransportadoraNome { get; set; }
        public string TransportadoraEndereco { get; set; }
        public string TransportadoraNumero { get; set; }
        public string TransportadoraCep { get; set; }
        public string TransportadoraBairro { get; set; }
        /// <summary>
        /// E-mail and both phone fields have no rule in the validator, so they may be null or any
        /// length.
        /// </summary>
        public string TransportadoraEmail { get; set; }
        public string TransportadoraDDDFone { get; set; }
        public string TransportadoraFone { get; set; }
        public int TransportadoraAtivo { get; set; }
        public int TransportadoraExcluido { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted value arrives as DateTime.MinValue; the validator does not
        /// check it.
        /// </summary>
        public DateTime TransportadoraDataExclusao { get; set; }
    }
}
