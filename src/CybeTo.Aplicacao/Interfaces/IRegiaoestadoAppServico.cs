using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Regiaoestado, taken by its controller.
    /// </summary>
    public interface IRegiaoestadoAppServico : IAppServico<Regiaoestado>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Regiaoestado> BuscarComFiltros(Regiaoestado regiaoestadoSearchFilter);
    }
}
