/*
 * Pais repository: the shared IRepositorio operations plus BuscarComFiltros with a Pais filter and
 * an optional transaction.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IPaisRepositorio : IRepositorio<Pais>
    {
        IEnumerable<Pais> BuscarComFiltros(Pais paisSearchFilter, IDbTransaction transaction = null);
    }
}
