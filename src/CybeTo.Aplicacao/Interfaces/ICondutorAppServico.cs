using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Condutor, taken by its controller.
    /// </summary>
    public interface ICondutorAppServico : IAppServico<Condutor>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Condutor> BuscarComFiltros(Condutor condutorSearchFilter);
    }
}
