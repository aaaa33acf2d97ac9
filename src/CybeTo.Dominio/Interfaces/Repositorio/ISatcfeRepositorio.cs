/*
 * Extends IRepositorio for Satcfe with BuscarComFiltros, which takes a Satcfe as its filter and an
 * optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface ISatcfeRepositorio : IRepositorio<Satcfe>
    {
        IEnumerable<Satcfe> BuscarComFiltros(Satcfe satcfeSearchFilter, IDbTransaction transaction = null);
    }
}
