using System.Collections.Generic;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Application service for Ipagamento, taken by its controller.
    /// </summary>
    public interface IIpagamentoAppServico : IAppServico<Ipagamento>
    {
        /// <summary>
        /// Fields set on the filter entity narrow the search.
        /// </summary>
        IEnumerable<Ipagamento> BuscarComFiltros(Ipagamento ipagamentoSearchFilter);
    }
}
