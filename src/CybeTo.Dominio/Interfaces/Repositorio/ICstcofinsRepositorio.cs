/*
 * Cstcofins repository: the shared IRepositorio operations plus BuscarComFiltros with a Cstcofins
 * filter and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface ICstcofinsRepositorio : IRepositorio<Cstcofins>
    {
        IEnumerable<Cstcofins> BuscarComFiltros(Cstcofins cstcofinsSearchFilter, IDbTransaction transaction = null);
    }
}
