/*
 * Response returned by a company-number lookup, holding name, address and contact text plus
 * numeric IdIBGE and IdEstado, and deriving from ResponsePackage.
 */
using CybeTo.Api.Model.Comum;

namespace CybeTo.Api.Model.Resposta
{
    public class CnpjModelResponse: ResponsePackage
    {
        public string Nome { get; set; }

        public string Telefone { get; set; }

        public string Bairro { get; set; }

        public string Logradouro { get; set; }

        public string Numero { get; set; }

        public string Cep { get; set; }
        
        public string Municipio { get; set; }

        public string Complemento { get; set; }

        public string Fantasia { get; set; }

        public long IdIBGE { get; set; }
        
        public long IdEstado { get; set; }

        public string UF { get; set; }

        /// <summary>
        /// The opening date is kept as a string here, while EmpresaModelRequisicao stores
        /// EmpresaDataAbertura as a DateTime.
        /// </summary>
        public string Abertura { get; set; }
    }
}
