/*
 * Service for Ibpt entities. The repository goes to Servico for the shared behavior and is also
 * stored typed, so the filter-based query can be delegated.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class IbptServico : Servico<Ibpt>, IIbptServico
    {
        private IIbptRepositorio _ibptRepositorio;

        #region [ CONSTRUTOR ]

        public IbptServico(IIbptRepositorio repositorio) : base(repositorio)
        {
            _ibptRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Passes the filter and transaction through and returns the repository's result. No
        /// validation or transformation happens in between.
        /// </summary>
        public IEnumerable<Ibpt> BuscarComFiltros(Ibpt ibptSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _ibptRepositorio.BuscarComFiltros(ibptSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
