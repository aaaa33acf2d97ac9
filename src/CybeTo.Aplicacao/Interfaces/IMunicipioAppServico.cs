using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Municipio, taken by its controller.
    /// </summary>
    public interface IMunicipioAppServico : IAppServico<Municipio>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Municipio> BuscarComFiltros(Municipio municipioSearchFilter);
    }
}
