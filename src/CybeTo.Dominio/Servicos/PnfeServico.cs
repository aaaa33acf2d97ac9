/*
 * Filtered lookup of Pnfe records: the filter entity and an optional transaction go unchanged to
 * the Pnfe repository, which also backs the generic Servico<Pnfe> base.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class PnfeServico : Servico<Pnfe>, IPnfeServico
    {
        #region [ REPOSITORY ]
        private IPnfeRepositorio _pnfeRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public PnfeServico(IPnfeRepositorio repositorio)
            : base(repositorio)
        {
            this._pnfeRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        /// <summary>
        /// Adds no logic; when the transaction is omitted, null is passed on and the repository
        /// decides how to run without one.
        /// </summary>
        public IEnumerable<Pnfe> BuscarComFiltros(Pnfe pnfeSearchFilter, IDbTransaction transaction = null)
        {
            return _pnfeRepositorio.BuscarComFiltros(pnfeSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
