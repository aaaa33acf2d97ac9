/*
 * Delegates filtered Unidade searches to the Unidade repository, passing the filter entity and
 * optional transaction exactly as received; the same repository object is given to the
 * Servico<Unidade> base at construction.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class UnidadeServico : Servico<Unidade>, IUnidadeServico
    {
        #region [ REPOSITORY ]
        private IUnidadeRepositorio _unidadeRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public UnidadeServico(IUnidadeRepositorio repositorio)
            : base(repositorio)
        {
            this._unidadeRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        /// <summary>
        /// Any null filter or transaction reaches the repository as is; the result is returned
        /// without change.
        /// </summary>
        public IEnumerable<Unidade> BuscarComFiltros(Unidade unidadeSearchFilter, IDbTransaction transaction = null)
        {
            return _unidadeRepositorio.BuscarComFiltros(unidadeSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
