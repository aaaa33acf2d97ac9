/*
 * Ibpt repository: the shared IRepositorio operations plus BuscarComFiltros with an Ibpt filter
 * and an optional transaction.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IIbptRepositorio : IRepositorio<Ibpt>
    {
        IEnumerable<Ibpt> BuscarComFiltros(Ibpt ibptSearchFilter, IDbTransaction transaction = null);
    }
}
