using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Pnfe, taken by its controller.
    /// </summary>
    public interface IPnfeAppServico : IAppServico<Pnfe>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Pnfe> BuscarComFiltros(Pnfe pnfeSearchFilter);
    }
}
