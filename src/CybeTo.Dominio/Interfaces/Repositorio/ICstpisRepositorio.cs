/*
 * Cstpis repository: the shared IRepositorio operations plus BuscarComFiltros with a Cstpis filter
 * and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface ICstpisRepositorio : IRepositorio<Cstpis>
    {
        IEnumerable<Cstpis> BuscarComFiltros(Cstpis cstpisSearchFilter, IDbTransaction transaction = null);
    }
}
