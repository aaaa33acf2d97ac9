/*
 * Service for Pais entities. One repository instance is shared by the Servico base and the typed
 * field used for filtered lookups.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class PaisServico : Servico<Pais>, IPaisServico
    {
        private IPaisRepositorio _paisRepositorio;

        #region [ CONSTRUTOR ]

        public PaisServico(IPaisRepositorio repositorio) : base(repositorio)
        {
            _paisRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Delegates the filtered search to the repository with the same filter and transaction,
        /// then returns its sequence unmodified.
        /// </summary>
        public IEnumerable<Pais> BuscarComFiltros(Pais paisSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _paisRepositorio.BuscarComFiltros(paisSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
