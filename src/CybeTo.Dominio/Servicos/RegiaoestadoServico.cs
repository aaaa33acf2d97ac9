/*
 * Search service for Regiaoestado records that forwards a filter entity and optional transaction
 * to the Regiaoestado repository without changes, after giving that same repository to the generic
 * Servico<Regiaoestado> base.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class RegiaoestadoServico : Servico<Regiaoestado>, IRegiaoestadoServico
    {
        #region [ REPOSITORY ]
        /// <summary>
        /// Same object passed to the base constructor, typed as IRegiaoestadoRepositorio so the
        /// entity-specific BuscarComFiltros is reachable.
        /// </summary>
        private IRegiaoestadoRepositorio _regiaoestadoRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public RegiaoestadoServico(IRegiaoestadoRepositorio repositorio)
            : base(repositorio)
        {
            this._regiaoestadoRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        /// <summary>
        /// Omitting the transaction argument forwards null.
        /// </summary>
        public IEnumerable<Regiaoestado> BuscarComFiltros(Regiaoestado regiaoestadoSearchFilter, IDbTransaction transaction = null)
        {
            return _regiaoestadoRepositorio.BuscarComFiltros(regiaoestadoSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
