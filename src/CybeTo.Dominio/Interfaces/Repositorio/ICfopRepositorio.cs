/*
 * Cfop repository: the IRepositorio operations plus BuscarComFiltros, which takes a Cfop filter
 * and an optional transaction.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface ICfopRepositorio : IRepositorio<Cfop>
    {
        IEnumerable<Cfop> BuscarComFiltros(Cfop cfopSearchFilter, IDbTransaction transaction = null);
    }
}
