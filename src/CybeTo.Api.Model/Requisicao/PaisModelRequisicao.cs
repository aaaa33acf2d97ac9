/*
 * Holds a country request; PaisValidator, tied by the attribute, checks IdRegiaoPais and PaisNome
 * but not idPais.
 */
using FluentValidation.Attributes;
using System;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(PaisValidator))]
    public class PaisModelRequisicao
    {
        public System.Int64 idPais { get; set; }
        public System.Int64 IdRegiaoPais { get; set; }
        public System.String PaisNome { get; set; }
    }
}
