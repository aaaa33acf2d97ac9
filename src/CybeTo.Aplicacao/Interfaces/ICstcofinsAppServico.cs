using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Cstcofins, taken by its controller.
    /// </summary>
    public interface ICstcofinsAppServico : IAppServico<Cstcofins>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Cstcofins> BuscarComFiltros(Cstcofins cstcofinsSearchFilter);
    }
}
