using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Pais, taken by its controller.
    /// </summary>
    public interface IPaisAppServico : IAppServico<Pais>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Pais> BuscarComFiltros(Pais paisSearchFilter);
    }
}
