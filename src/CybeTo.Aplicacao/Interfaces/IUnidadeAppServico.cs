using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Unidade, taken by its controller.
    /// </summary>
    public interface IUnidadeAppServico : IAppServico<Unidade>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Unidade> BuscarComFiltros(Unidade unidadeSearchFilter);
    }
}
