using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Estado, taken by its controller.
    /// </summary>
    public interface IEstadoAppServico : IAppServico<Estado>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Estado> BuscarComFiltros(Estado estadoSearchFilter);
    }
}
