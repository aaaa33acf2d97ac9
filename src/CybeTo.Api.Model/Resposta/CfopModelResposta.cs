/*
 * Response pairing a numeric Cfop with its description, whereas the request model keeps CFOP as a
 * string.
 */
namespace CybeTo.Api.Model.Resposta
{
    public class CfopModelResposta
    {
        public long Cfop { get; set; }

        public string CfopDescricao { get; set; }
    }
}
