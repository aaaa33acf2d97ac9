/*
 * Wraps the Psatcfe repository so callers can search Psatcfe records by example: the filter and an
 * optional transaction flow through unchanged, and the same repository object also initialises the
 * Servico<Psatcfe> base.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class PsatcfeServico : Servico<Psatcfe>, IPsatcfeServico
    {
        #region [ REPOSITORY ]
        private IPsatcfeRepositorio _psatcfeRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public PsatcfeServico(IPsatcfeRepositorio repositorio)
            : base(repositorio)
        {
            this._psatcfeRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        /// <summary>
        /// Returns the repository's sequence directly; nothing is filtered, copied or checked here.
        /// </summary>
        public IEnumerable<Psatcfe> BuscarComFiltros(Psatcfe psatcfeSearchFilter, IDbTransaction transaction = null)
        {
            return _psatcfeRepositorio.BuscarComFiltros(psatcfeSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
