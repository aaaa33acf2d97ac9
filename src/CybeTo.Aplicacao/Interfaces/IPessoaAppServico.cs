using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Pessoa, taken by its controller.
    /// </summary>
    public interface IPessoaAppServico : IAppServico<Pessoa>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Pessoa> BuscarComFiltros(Pessoa pessoaSearchFilter);
    }
}
