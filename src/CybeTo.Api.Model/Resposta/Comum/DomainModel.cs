/*
 * A plain pair of a code and a description, both strings.
 */
namespace CybeTo.Api.Model.Resposta.Comum
{
    public class DomainModel
    {

        public string Code { get; set; }

        public string Description { get; set; }
    }
}
