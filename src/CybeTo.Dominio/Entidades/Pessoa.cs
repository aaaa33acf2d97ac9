/*
 * Data-only record of a person or firm: ids for company, IBGE code and CRT, then document, names,
 * address, phones, contact and registration audit fields, all as public auto-properties. Phone
 * numbers keep the area code in a separate field.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    public class Pessoa
    {
        public long idPessoa { get; set; }
        public long IdEmpresa { get; set; }
        public long IdIBGE { get; set; }
        public long CRT { get; set; }
        public string PessoaTipoDocumento { get; set; }
        public string PessoaNumeroCNPJCPF { get; set; }
        public string PessoaNumeroIERG { get; set; }
        public string PessoaNomeEmpresa { get; set; }
        public string PessoaNomeFantasia { get; set; }
        public string PessoaEndereco { get; set; }
        public string PessoaNumero { get; set; }
        public string PessoaCep { get; set; }
        public string PessoaBairro { get; set; }
        public string PessoaComplemento { get; set; }
        public string PessoaEmail { get; set; }
        public string PessoaDDDFone { get; set; }
        public string PessoaFone { get; set; }
        public string PessoaDDDCelular { get; set; }
        public string PessoaCelular { get; set; }
        public string PessoaContato { get; set; }
        /// <summary>
        /// The birthday is a free string, not a DateTime, so no date format is enforced.
        /// </summary>
        public string PessoaAniversario { get; set; }
        public DateTime PessoaDataCadastro { get; set; }
        public TimeSpan PessoaHoraCadastro { get; set; }
        public string PessoaUsuarioCadastro { get; set; }
        public int PessoaAtivo { get; set; }
        public int PessoaExcluido { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue when never set, since it is non-nullable.
        /// </summary>
        public DateTime PessoaDataExclusao { get; set; }
    }
}
