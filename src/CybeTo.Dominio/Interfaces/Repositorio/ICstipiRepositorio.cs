/*
 * Cstipi repository: the shared IRepositorio operations plus BuscarComFiltros with a Cstipi filter
 * and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface ICstipiRepositorio : IRepositorio<Cstipi>
    {
        IEnumerable<Cstipi> BuscarComFiltros(Cstipi cstipiSearchFilter, IDbTransaction transaction = null);
    }
}
