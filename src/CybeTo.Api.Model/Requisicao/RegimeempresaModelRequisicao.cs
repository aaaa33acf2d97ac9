/*
 * Request data with an id, a CRT number and a name, checked by RegimeempresaValidator through its
 * Validator attribute.
 */
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(RegimeempresaValidator))]
    public class RegimeempresaModelRequisicao
    {
        public long idRegimeEmpresa { get; set; }
        public long CRT { get; set; }
        public string RegimeEmpresaNome { get; set; }

    }
}
