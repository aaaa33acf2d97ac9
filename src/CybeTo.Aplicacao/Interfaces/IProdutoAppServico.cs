using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Produto, taken by its controller.
    /// </summary>
    public interface IProdutoAppServico : IAppServico<Produto>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Produto> BuscarComFiltros(Produto produtoSearchFilter);
    }
}
