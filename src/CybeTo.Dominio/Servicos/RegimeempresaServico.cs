/*
 * Thin service over the Regimeempresa repository: BuscarComFiltros passes the filter entity and
 * optional transaction through as given, and the constructor gives the same repository to the
 * generic Servico<Regimeempresa> base.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class RegimeempresaServico : Servico<Regimeempresa>, IRegimeempresaServico
    {
        #region [ REPOSITORY ]
        /// <summary>
        /// Set once in the constructor and never reassigned in this class.
        /// </summary>
        private IRegimeempresaRepositorio _regimeempresaRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public RegimeempresaServico(IRegimeempresaRepositorio repositorio)
            : base(repositorio)
        {
            this._regimeempresaRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        /// <summary>
        /// No validation here; a null filter reaches the repository unchanged.
        /// </summary>
        public IEnumerable<Regimeempresa> BuscarComFiltros(Regimeempresa regimeempresaSearchFilter, IDbTransaction transaction = null)
        {
            return _regimeempresaRepositorio.BuscarComFiltros(regimeempresaSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
