/*
 * Request data with an id and a name, checked by RegiaoestadoValidator through its Validator
 * attribute.
 */
using FluentValidation.Attributes;
using System;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(RegiaoestadoValidator))]
    public class RegiaoestadoModelRequisicao
    {
        public long idRegiaoEstado { get; set; }
        public String RegiaoEstadoNome { get; set; }
    }
}
