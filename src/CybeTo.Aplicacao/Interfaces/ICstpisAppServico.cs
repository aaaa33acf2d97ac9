using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Cstpis, taken by its controller.
    /// </summary>
    public interface ICstpisAppServico : IAppServico<Cstpis>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Cstpis> BuscarComFiltros(Cstpis cstpisSearchFilter);
    }
}
