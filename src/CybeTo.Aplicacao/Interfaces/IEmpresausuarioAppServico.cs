using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Empresausuario, taken by its controller.
    /// </summary>
    public interface IEmpresausuarioAppServico : IAppServico<Empresausuario>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Empresausuario> BuscarComFiltros(Empresausuario empresausuarioSearchFilter);
    }
}
