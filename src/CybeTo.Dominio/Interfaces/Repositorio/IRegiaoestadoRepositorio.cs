/*
 * Adds BuscarComFiltros to the Regiaoestado repository, filtering by a Regiaoestado instance and
 * an optional transaction, without the timeout the generic methods accept.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IRegiaoestadoRepositorio : IRepositorio<Regiaoestado>
    {
        IEnumerable<Regiaoestado> BuscarComFiltros(Regiaoestado regiaoestadoSearchFilter, IDbTransaction transaction = null);
    }
}
