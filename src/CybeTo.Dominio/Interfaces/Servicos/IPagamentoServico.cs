/*
 * Extends IServico for Pagamento with BuscarComFiltros, which filters by a Pagamento instance and
 * takes an optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IPagamentoServico : IServico<Pagamento>
    {
        IEnumerable<Pagamento> BuscarComFiltros(Pagamento pagamentoSearchFilter, IDbTransaction transaction = null);
    }
}
