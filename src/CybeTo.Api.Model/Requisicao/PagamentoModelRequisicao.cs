/*
 * Carries a payment request. The Validator attribute ties it to PagamentoValidator, which checks
 * the company id, name, quantity and flags but not idPagamento or the exclusion date.
 */
using FluentValidation.Attributes;
using System;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(PagamentoValidator))]
    public class PagamentoModelRequisicao
    {
        public System.Int64 idPagamento { get; set; }
        public System.Int64 IdEmpresa { get; set; }
        public System.String PagamentoNome { get; set; }
        public System.Int32 PagamentoQtde { get; set; }
        public System.Boolean PagamentoAtivo { get; set; }
        public System.Boolean PagamentoExcluido { get; set; }
        public System.DateTime PagamentoDataExclusao { get; set; }
    }
}
