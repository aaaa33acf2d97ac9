/*
 * Extends IServico for Cstpis with BuscarComFiltros, which filters by a Cstpis instance and takes
 * an optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface ICstpisServico : IServico<Cstpis>
    {
        IEnumerable<Cstpis> BuscarComFiltros(Cstpis cstpisSearchFilter, IDbTransaction transaction = null);
    }
}
