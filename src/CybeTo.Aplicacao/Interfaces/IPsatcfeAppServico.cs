using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Psatcfe, taken by its controller.
    /// </summary>
    public interface IPsatcfeAppServico : IAppServico<Psatcfe>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Psatcfe> BuscarComFiltros(Psatcfe psatcfeSearchFilter);
    }
}
