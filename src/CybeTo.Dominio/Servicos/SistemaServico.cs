/*
 * Filtered lookup of Sistema records that hands the filter entity and optional transaction
 * straight to the Sistema repository, while the same repository instance also initialises the
 * generic Servico<Sistema> base.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class SistemaServico : Servico<Sistema>, ISistemaServico
    {
        #region [ REPOSITORY ]
        private ISistemaRepositorio _sistemaRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public SistemaServico(ISistemaRepositorio repositorio)
            : base(repositorio)
        {
            this._sistemaRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        /// <summary>
        /// Omitting the transaction forwards null; whatever the repository returns, including an
        /// empty sequence, comes back unchanged.
        /// </summary>
        public IEnumerable<Sistema> BuscarComFiltros(Sistema sistemaSearchFilter, IDbTransaction transaction = null)
        {
            return _sistemaRepositorio.BuscarComFiltros(sistemaSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
