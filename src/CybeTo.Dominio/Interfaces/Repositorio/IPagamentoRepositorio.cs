/*
 * Pagamento repository: the shared IRepositorio operations plus BuscarComFiltros with a Pagamento
 * filter and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IPagamentoRepositorio : IRepositorio<Pagamento>
    {
        IEnumerable<Pagamento> BuscarComFiltros(Pagamento pagamentoSearchFilter, IDbTransaction transaction = null);
    }
}
