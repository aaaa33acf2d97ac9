/*
 * Exposes Produto through the shared AppServico base and adds a filtered search. The same domain
 * service and unit of work are passed to the base constructor.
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
    /// Adds filtered lookup for Produto records on top of the shared base application service.
    /// </summary>
    public class ProdutoAppServico : AppServico<Produto>, IProdutoAppServico
    {
        /// <summary>
        /// This is the object the base also holds, typed as IProdutoServico to reach its search.
        /// </summary>
        private readonly IProdutoServico _produtoServico;

        #region [ CONSTRUTOR ]

        public ProdutoAppServico(IProdutoServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _produtoServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Delegates without checks, transaction or timeout; the sequence the domain service
        /// returns comes back untouched.
        /// </summary>
        public IEnumerable<Produto> BuscarComFiltros(Produto produtoSearchFilter)
        {
            return _produtoServico.BuscarComFiltros(produtoSearchFilter);
        }

        #endregion
    }
}
