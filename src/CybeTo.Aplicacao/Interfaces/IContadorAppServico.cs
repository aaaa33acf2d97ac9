using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Contador, taken by its controller.
    /// </summary>
    public interface IContadorAppServico : IAppServico<Contador>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Contador> BuscarComFiltros(Contador contadorSearchFilter);
    }
}
