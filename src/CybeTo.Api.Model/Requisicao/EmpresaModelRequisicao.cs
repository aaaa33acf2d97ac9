/*
 * Request model for a company record. It holds registration numbers, contact details, invoice and
 * certificate settings, outgoing e-mail settings, SAT settings and status flags, all as plain
 * settable properties. The Validator attribute names EmpresaValidator as the type whose rules run
 * when the model is validated. Foreign keys such as IdContador, CRT and CSOSN are longs that
 * default to 0 when not sent.
 */
using System;
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(EmpresaValidator))]
    public class EmpresaModelRequisicao
    {
        public long idEmpresa { get; set; }

        public long IdContador { get; set; }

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
        /// This field is a string, not a DateTime, so its text is kept exactly as sent and is never
        /// parsed as a date.
        /// </summary>
        public string EmpresaAniversarioContato { get; set; }
        
        public string EmpresaObsAdicionalNFe { get; set; }
        
        public string EmpresaEmail { get; set; }
        
        public string EmpresaSite { get; set; }
        
        public string EmpresaModeloNFe { get; set; }
        
        /// <summary>
        /// The series, environment type, print type and SAT model below are plain ints, so a value
        /// that is not sent becomes 0 rather than null.
        /// </summary>
        public int EmpresaSerie { get; set; }
        
        public int EmpresaTipoAmbiente { get; set; }
        
        public string EmpresaNumeroCertificado { get; set; }
        
        public int EmpresaTipoImpressaoDanfe { get; set; }
        
        /// <summary>
        /// DateTime is a non-nullable type, so a value that is not sent here, or in the other dates
        /// of this model, stays at DateTime.MinValue.
        /// </summary>
        public DateTime EmpresaVencimentoCertificado { get; set; }
        
        public string EmpresaDiretorioLogomarca { get; set; }
        
        public string EmpresaEmpresaObs { get; set; }
        
        public string EmpresaEmailNFe { get; set; }
        
        public string EmpresaEmailSenha { get; set; }
        
        /// <summary>
        /// The port is an int with the default value 0 when it is not supplied.
        /// </summary>
        public int EmpresaEmailPortaSaida { get; set; }
        
        public string EmpresaEmailHost { get; set; }
        
        /// <summary>
        /// An int flag rather than a bool, so any integer value can be bound to it.
        /// </summary>
        public int EmpresaEmailRequerAutenticacao { get; set; }
        
        public string EmpresaSATCFeAssinaturaDigital { get; set; }
        
        public string EmpresaSATCFeCodigoAtivacao { get; set; }
        
        public int EmpresaSATCFeModelo { get; set; }

        public DateTime EmpresaDataCadastro { get; set; }

        public string EmpresaUsuarioCadastro { get; set; }

        /// <summary>
        /// EmpresaAtivo and EmpresaExcluido are int flags, in the same form as the driver and
        /// accountant models.
        /// </summary>
        public int EmpresaAtivo { get; set; }

        public int EmpresaExcluido { get; set; }
        
        public DateTime EmpresaDataExclusao { get; set; }

        public DateTime EmpresaDataAbertura { get; set; }
    }
}
