using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Sistema, taken by its controller.
    /// </summary>
    public interface ISistemaAppServico : IAppServico<Sistema>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Sistema> BuscarComFiltros(Sistema sistemaSearchFilter);
    }
}
