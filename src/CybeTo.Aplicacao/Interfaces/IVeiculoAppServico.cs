using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Veiculo, taken by its controller.
    /// </summary>
    public interface IVeiculoAppServico : IAppServico<Veiculo>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Veiculo> BuscarComFiltros(Veiculo veiculoSearchFilter);
    }
}
