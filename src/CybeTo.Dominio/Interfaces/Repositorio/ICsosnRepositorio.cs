/*
 * Csosn repository: the shared IRepositorio operations plus BuscarComFiltros with a Csosn filter
 * and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface ICsosnRepositorio : IRepositorio<Csosn>
    {
        IEnumerable<Csosn> BuscarComFiltros(Csosn csosnSearchFilter, IDbTransaction transaction = null);
    }
}
