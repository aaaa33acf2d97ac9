/*
 * Response returned by a postal-code lookup, with address text fields plus numeric IdIBGE and
 * IdEstado next to the IBGE string. It inherits its other members from ResponsePackage.
 */
using CybeTo.Api.Model.Comum;

namespace CybeTo.Api.Model.Resposta
{
    public class CepModelResponse: ResponsePackage
    {
        
        public string Cep { get; set; }

        public string Logradouro { get; set; }

        public string Complemento { get; set; }

        public string Bairro { get; set; }

        public string Localidade { get; set; }

        public string UF { get; set; }

        public string Unidade { get; set; }

        /// <summary>
        /// IBGE holds the code as text, while IdIBGE holds a separate numeric id.
        /// </summary>
        public string IBGE { get; set; }
        
        public long IdIBGE { get; set; }

        public long IdEstado { get; set; }

        public string Gia { get; set; }
    }
}
