/*
 * Infe repository: the shared IRepositorio operations plus BuscarComFiltros with an Infe filter
 * and an optional transaction.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IInfeRepositorio : IRepositorio<Infe>
    {
        IEnumerable<Infe> BuscarComFiltros(Infe infeSearchFilter, IDbTransaction transaction = null);
    }
}
