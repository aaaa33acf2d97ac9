/*
 * Carries one EMPRESA row as plain settable properties: identity and contact strings, NF-e and
 * SAT-CF-e settings, certificate and outgoing e-mail data, and fields for registration, activity
 * and exclusion. Nothing here validates or links values; relations such as IdContador are bare
 * ids.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [EMPRESA] do banco de dados.
    /// </summary>
    public class Empresa
    {
        #region Propriedades

        public long idEmpresa { get; set; }
		/// <summary>
		/// Nullable&lt;long&gt;, so it reads as null rather than 0 when no value is set, unlike the
		/// other long columns.
		/// </summary>
		public Nullable<long> IdContador { get; set; }
		/// <summary>
		/// CRT and CSOSN are raw long codes; CSOSN shares its name and type with Csosn.CSOSN.
		/// </summary>
		public long CRT { get; set; }
		public long CSOSN { get; set; }
		public string EmpresaTIPODOCUMENTO { get; set; }
		public string EmpresaNumeroCNPJCPF { get; set; }
		public string EmpresaNumeroIERG { get; set; }
		public string EmpresaNumeroIEMUNICIPAL { get; set; }
		public string EmpresaNome { get; set; }
		public string EmpresaNomeFantasia { get; set; }
		public string EmpresaDDDFone { get; set; }
		public string EmpresaNumeroFone { get; set; }
		public string EmpresaDDDCelular { get; set; }
		public string EmpresaNumeroCelular { get; set; }
		public string EmpresaContato { get; set; }
		/// <summary>
		/// Stored as a string, not a DateTime, so no date parsing or checking happens on this
		/// entity.
		/// </summary>
		public string EmpresaAniversarioContato { get; set; }
		public string EmpresaObsAdicionalNFe { get; set; }
		public string EmpresaEmail { get; set; }
		public string EmpresaSite { get; set; }
		public string EmpresaModeloNFe { get; set; }
		public int EmpresaSerie { get; set; }
		public int EmpresaTipoAmbiente { get; set; }
		public string EmpresaNumeroCertificado { get; set; }
		public int EmpresaTipoImpressaoDanfe { get; set; }
		/// <summary>
		/// Like the other DateTime columns here, non-nullable, so an unset date reads as
		/// DateTime.MinValue.
		/// </summary>
		public DateTime EmpresaVencimentoCertificado { get; set; }
		public string EmpresaDiretorioLogomarca { get; set; }
		public string EmpresaEmpresaObs { get; set; }
		public string EmpresaEmailNFe { get; set; }
		public string EmpresaEmailSenha { get; set; }
		public int EmpresaEmailPortaSaida { get; set; }
		public string EmpresaEmailHost { get; set; }
		public int EmpresaEmailRequerAutenticacao { get; set; }
		public string EmpresaSATCFeAssinaturaDigital { get; set; }
		public string EmpresaSATCFeCodigoAtivacao { get; set; }
		public int EmpresaSATCFeModelo { get; set; }
		public DateTime EmpresaDataCadastro { get; set; }
		public string EmpresaUsuarioCadastro { get; set; }
		public int EmpresaAtivo { get; set; }
		public int EmpresaExcluido { get; set; }
		public DateTime EmpresaDataExclusao { get; set; }
		public DateTime EmpresaDataAbertura { get; set; }
        #endregion Propriedades
    }
}
