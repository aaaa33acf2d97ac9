using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Ibpt, taken by its controller.
    /// </summary>
    public interface IIbptAppServico : IAppServico<Ibpt>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Ibpt> BuscarComFiltros(Ibpt ibptSearchFilter);
    }
}
