/*
 * Request data with an id and a name, checked by RegiaopaisValidator through its Validator
 * attribute.
 */
using FluentValidation.Attributes;
using System;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(RegiaopaisValidator))]
    public class RegiaopaisModelRequisicao
    {
        public long idRegiaoPais { get; set; }
        public String RegiaoPaisNome { get; set; }
    }
}
