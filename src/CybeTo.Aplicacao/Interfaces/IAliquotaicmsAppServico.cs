using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Aliquotaicms, taken by its controller.
    /// </summary>
    public interface IAliquotaicmsAppServico : IAppServico<Aliquotaicms>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Aliquotaicms> BuscarComFiltros(Aliquotaicms aliquotaicmsSearchFilter);
    }
}
