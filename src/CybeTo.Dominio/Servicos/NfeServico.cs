/*
 * Service for Nfe entities. It hands its repository to the Servico base and keeps a typed
 * reference to the same object for the filtered search.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class NfeServico : Servico<Nfe>, INfeServico
    {
        private INfeRepositorio _nfeRepositorio;

        #region [ CONSTRUTOR ]

        public NfeServico(INfeRepositorio repositorio) : base(repositorio)
        {
            _nfeRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Forwards the filter and transaction unchanged and returns the repository's result, with
        /// no filtering or ordering added here.
        /// </summary>
        public IEnumerable<Nfe> BuscarComFiltros(Nfe nfeSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _nfeRepositorio.BuscarComFiltros(nfeSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
