/*
 * Nfe repository: the shared IRepositorio operations plus BuscarComFiltros with an Nfe filter and
 * an optional transaction.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface INfeRepositorio : IRepositorio<Nfe>
    {
        IEnumerable<Nfe> BuscarComFiltros(Nfe nfeSearchFilter, IDbTransaction transaction = null);
    }
}
