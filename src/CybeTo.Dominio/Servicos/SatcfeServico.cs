/*
 * Searches Satcfe records by example through the Satcfe repository, passing the filter entity and
 * optional transaction unchanged; that repository is also the one given to the Servico<Satcfe>
 * base.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class SatcfeServico : Servico<Satcfe>, ISatcfeServico
    {
        #region [ REPOSITORY ]
        private ISatcfeRepositorio _satcfeRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public SatcfeServico(ISatcfeRepositorio repositorio)
            : base(repositorio)
        {
            // Same object the base receives, stored under ISatcfeRepositorio so its search method
            // can be called.
            this._satcfeRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        public IEnumerable<Satcfe> BuscarComFiltros(Satcfe satcfeSearchFilter, IDbTransaction transaction = null)
        {
            return _satcfeRepositorio.BuscarComFiltros(satcfeSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
