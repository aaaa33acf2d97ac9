using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Empresa, taken by its controller.
    /// </summary>
    public interface IEmpresaAppServico : IAppServico<Empresa>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Empresa> BuscarComFiltros(Empresa empresaSearchFilter);
    }
}
