using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Csticms, taken by its controller.
    /// </summary>
    public interface ICsticmsAppServico : IAppServico<Csticms>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Csticms> BuscarComFiltros(Csticms csticmsSearchFilter);
    }
}
