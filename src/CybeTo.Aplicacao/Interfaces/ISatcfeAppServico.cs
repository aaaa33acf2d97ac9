using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Satcfe, taken by its controller.
    /// </summary>
    public interface ISatcfeAppServico : IAppServico<Satcfe>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Satcfe> BuscarComFiltros(Satcfe satcfeSearchFilter);
    }
}
