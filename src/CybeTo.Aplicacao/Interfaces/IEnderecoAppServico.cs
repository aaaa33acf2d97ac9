using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Endereco, taken by its controller.
    /// </summary>
    public interface IEnderecoAppServico : IAppServico<Endereco>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Endereco> BuscarComFiltros(Endereco enderecoSearchFilter);
    }
}
