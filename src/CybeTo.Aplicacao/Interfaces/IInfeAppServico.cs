using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Infe, taken by its controller.
    /// </summary>
    public interface IInfeAppServico : IAppServico<Infe>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Infe> BuscarComFiltros(Infe infeSearchFilter);
    }
}
