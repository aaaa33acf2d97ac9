using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Nfe, taken by its controller.
    /// </summary>
    public interface INfeAppServico : IAppServico<Nfe>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Nfe> BuscarComFiltros(Nfe nfeSearchFilter);
    }
}
