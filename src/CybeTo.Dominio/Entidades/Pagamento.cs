/*
 * Payment method record; unlike most entities here, its active and deleted flags are bools, and
 * its deletion date defaults to DateTime.MinValue.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    public class Pagamento
    {
        public long idPagamento { get; set; }
        public long IdEmpresa { get; set; }
        public string PagamentoNome { get; set; }
        public int PagamentoQtde { get; set; }
        public bool PagamentoAtivo { get; set; }
        public bool PagamentoExcluido { get; set; }
        public DateTime PagamentoDataExclusao { get; set; }
    }
}
