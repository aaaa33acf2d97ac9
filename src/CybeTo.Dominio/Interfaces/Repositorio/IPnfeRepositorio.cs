/*
 * Extends IRepositorio for Pnfe with BuscarComFiltros, which takes a Pnfe as its filter and an
 * optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IPnfeRepositorio : IRepositorio<Pnfe>
    {
        IEnumerable<Pnfe> BuscarComFiltros(Pnfe pnfeSearchFilter, IDbTransaction transaction = null);
    }
}
