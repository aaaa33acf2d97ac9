/*
 * Holds the fields of a person registration request: related ids, document and address data,
 * contacts, registration time and flags. The Validator attribute ties the type to PessoaValidator.
 */
using FluentValidation.Attributes;
using System;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(PessoaValidator))]
    public class PessoaModelRequisicao
    {
        public System.Int64 idPessoa { get; set; }
        public System.Int64 IdEmpresa { get; set; }
        public System.Int64 IdIBGE { get; set; }
        public System.Int64 CRT { get; set; }
        public System.String PessoaTipoDocumento { get; set; }
        /// <summary>
        /// Document, postal code and phone numbers are strings, so leading zeros and any
        /// punctuation sent are kept as given.
        /// </summary>
        public System.String PessoaNumeroCNPJCPF { get; set; }
        public System.String PessoaNumeroIERG { get; set; }
        public System.String PessoaNomeEmpresa { get; set; }
        public System.String PessoaNomeFantasia { get; set; }
        public System.String PessoaEndereco { get; set; }
        public System.String PessoaNumero { get; set; }
        public System.String PessoaCep { get; set; }
        public System.String PessoaBairro { get; set; }
        public System.String PessoaComplemento { get; set; }
        public System.String PessoaEmail { get; set; }
        public System.String PessoaDDDFone { get; set; }
        public System.String PessoaFone { get; set; }
        public System.String PessoaDDDCelular { get; set; }
        public System.String PessoaCelular { get; set; }
        public System.String PessoaContato { get; set; }
        public System.String PessoaAniversario { get; set; }
        /// <summary>
        /// Registration date and time are held apart; left unset, they stay at DateTime.MinValue
        /// and TimeSpan.Zero.
        /// </summary>
        public System.DateTime PessoaDataCadastro { get; set; }
        public System.TimeSpan PessoaHoraCadastro { get; set; }
        public System.String PessoaUsuarioCadastro { get; set; }
        /// <summary>
        /// Flags are Int32 here, while PagamentoModelRequisicao uses Boolean for its active and
        /// excluded flags.
        /// </summary>
        public System.Int32 PessoaAtivo { get; set; }
        public System.Int32 PessoaExcluido { get; set; }
        public System.DateTime PessoaDataExclusao { get; set; }
    }
}
