using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Isatcfe, taken by its controller.
    /// </summary>
    public interface IIsatcfeAppServico : IAppServico<Isatcfe>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Isatcfe> BuscarComFiltros(Isatcfe isatcfeSearchFilter);
    }
}
