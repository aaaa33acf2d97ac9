/*
 * Condutor repository: the shared IRepositorio operations plus BuscarComFiltros with a Condutor
 * filter and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface ICondutorRepositorio : IRepositorio<Condutor>
    {
        IEnumerable<Condutor> BuscarComFiltros(Condutor condutorSearchFilter, IDbTransaction transaction = null);
    }
}
