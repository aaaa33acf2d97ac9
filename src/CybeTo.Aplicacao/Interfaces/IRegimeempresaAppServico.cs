using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Regimeempresa, taken by its controller.
    /// </summary>
    public interface IRegimeempresaAppServico : IAppServico<Regimeempresa>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Regimeempresa> BuscarComFiltros(Regimeempresa regimeempresaSearchFilter);
    }
}
