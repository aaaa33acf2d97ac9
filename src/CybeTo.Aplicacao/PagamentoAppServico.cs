/*
 * Exposes Pagamento through the shared AppServico base and adds a filtered search. The one domain
 * service and unit of work given here are passed to the base.
 */
using System.Collections.Generic;
using CybeTo.Aplicacao.Comum;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Infra.Contexto.Interfaces;

namespace CybeTo.Aplicacao
{
    /// <summary>
    /// Adds filtered lookup for Pagamento records on top of the shared base application service.
    /// </summary>
    public class PagamentoAppServico : AppServico<Pagamento>, IPagamentoAppServico
    {
        /// <summary>
        /// This is the object the base also received, typed as IPagamentoServico to reach its
        /// filtered search.
        /// </summary>
        private readonly IPagamentoServico _pagamentoServico;

        #region [ CONSTRUTOR ]

        public PagamentoAppServico(IPagamentoServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _pagamentoServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// A straight call with no checks, no transaction and no timeout; the domain service's
        /// sequence is returned as is.
        /// </summary>
        public IEnumerable<Pagamento> BuscarComFiltros(Pagamento pagamentoSearchFilter)
        {
            return _pagamentoServico.BuscarComFiltros(pagamentoSearchFilter);
        }

        #endregion
    }
}
