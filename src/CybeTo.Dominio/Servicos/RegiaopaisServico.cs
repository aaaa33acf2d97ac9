/*
 * Lets callers search Regiaopais records by example, forwarding the filter entity and optional
 * transaction unchanged to the Regiaopais repository, which the constructor also hands to
 * Servico<Regiaopais>.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class RegiaopaisServico : Servico<Regiaopais>, IRegiaopaisServico
    {
        #region [ REPOSITORY ]
        private IRegiaopaisRepositorio _regiaopaisRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public RegiaopaisServico(IRegiaopaisRepositorio repositorio)
            : base(repositorio)
        {
            this._regiaopaisRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        /// <summary>
        /// Pass the caller's IDbTransaction to run the search inside it; the result is the
        /// repository's sequence as returned.
        /// </summary>
        public IEnumerable<Regiaopais> BuscarComFiltros(Regiaopais regiaopaisSearchFilter, IDbTransaction transaction = null)
        {
            return _regiaopaisRepositorio.BuscarComFiltros(regiaopaisSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
