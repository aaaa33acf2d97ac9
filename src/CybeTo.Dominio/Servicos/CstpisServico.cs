/*
 * Service for Cstpis entities. Servico receives the repository for the shared behavior, while the
 * typed field below gives access to the repository-specific filtered search.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class CstpisServico : Servico<Cstpis>, ICstpisServico
    {
        private ICstpisRepositorio _cstpisRepositorio;

        #region [ CONSTRUTOR ]

        public CstpisServico(ICstpisRepositorio repositorio) : base(repositorio)
        {
            _cstpisRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Passes the filter entity and transaction to the repository and returns its result as is.
        /// The transaction defaults to null.
        /// </summary>
        public IEnumerable<Cstpis> BuscarComFiltros(Cstpis cstpisSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _cstpisRepositorio.BuscarComFiltros(cstpisSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
