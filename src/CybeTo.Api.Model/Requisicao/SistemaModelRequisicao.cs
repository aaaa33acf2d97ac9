/*
 * Request body for a system, checked by SistemaValidator through the Validator attribute.
 */
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(SistemaValidator))]
    public class SistemaModelRequisicao
    {
        public long idsistema { get; set; }
        public string sistemanome { get; set; }
    }
}
