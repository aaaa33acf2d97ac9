using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Cfop, taken by its controller.
    /// </summary>
    public interface ICfopAppServico : IAppServico<Cfop>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Cfop> BuscarComFiltros(Cfop cfopSearchFilter);
    }
}
