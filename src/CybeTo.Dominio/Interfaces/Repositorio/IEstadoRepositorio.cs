/*
 * Estado repository: the shared IRepositorio operations plus BuscarComFiltros with an Estado
 * filter and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IEstadoRepositorio : IRepositorio<Estado>
    {
        IEnumerable<Estado> BuscarComFiltros(Estado estadoSearchFilter, IDbTransaction transaction = null);
    }
}
