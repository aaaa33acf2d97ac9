using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Pagamento, taken by its controller.
    /// </summary>
    public interface IPagamentoAppServico : IAppServico<Pagamento>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Pagamento> BuscarComFiltros(Pagamento pagamentoSearchFilter);
    }
}
