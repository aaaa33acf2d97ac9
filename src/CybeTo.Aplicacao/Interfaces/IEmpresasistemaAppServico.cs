using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Empresasistema, taken by its controller.
    /// </summary>
    public interface IEmpresasistemaAppServico : IAppServico<Empresasistema>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Empresasistema> BuscarComFiltros(Empresasistema empresasistemaSearchFilter);
    }
}
