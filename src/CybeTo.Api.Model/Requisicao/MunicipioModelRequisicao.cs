/*
 * Holds idIBGE, IdEstado and MunicipioNome for a request and names MunicipioValidator, through the
 * Validator attribute, as its validator.
 */
using System;
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(MunicipioValidator))]
    public class MunicipioModelRequisicao
    {
        public Int64 idIBGE { get; set; }
        public Int64 IdEstado { get; set; }
        public string MunicipioNome { get; set; }
    }
}
