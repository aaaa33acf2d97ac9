using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Cstipi, taken by its controller.
    /// </summary>
    public interface ICstipiAppServico : IAppServico<Cstipi>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Cstipi> BuscarComFiltros(Cstipi cstipiSearchFilter);
    }
}
