using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Transportadora, taken by its controller.
    /// </summary>
    public interface ITransportadoraAppServico : IAppServico<Transportadora>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Transportadora> BuscarComFiltros(Transportadora transportadoraSearchFilter);
    }
}
