/*
 * Delegates filtered searches for Produto to the Produto repository, forwarding the filter entity
 * and optional transaction as given; the constructor feeds the same repository to
 * Servico<Produto>.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class ProdutoServico : Servico<Produto>, IProdutoServico
    {
        #region [ REPOSITORY ]
        private IProdutoRepositorio _produtoRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public ProdutoServico(IProdutoRepositorio repositorio)
            : base(repositorio)
        {
            // Keeping the reference under IProdutoRepositorio is what lets BuscarComFiltros call
            // that interface's search method.
            this._produtoRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        public IEnumerable<Produto> BuscarComFiltros(Produto produtoSearchFilter, IDbTransaction transaction = null)
        {
            return _produtoRepositorio.BuscarComFiltros(produtoSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
