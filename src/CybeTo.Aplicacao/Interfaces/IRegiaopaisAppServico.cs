using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Regiaopais, taken by its controller.
    /// </summary>
    public interface IRegiaopaisAppServico : IAppServico<Regiaopais>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Regiaopais> BuscarComFiltros(Regiaopais regiaopaisSearchFilter);
    }
}
