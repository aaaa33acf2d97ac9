using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Csosn, taken by its controller.
    /// </summary>
    public interface ICsosnAppServico : IAppServico<Csosn>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Csosn> BuscarComFiltros(Csosn csosnSearchFilter);
    }
}
