using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Usuario, taken by its controller.
    /// </summary>
    public interface IUsuarioAppServico : IAppServico<Usuario>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Usuario> BuscarComFiltros(Usuario usuarioSearchFilter);
    }
}
