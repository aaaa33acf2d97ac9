/*
 * Service for Estado entities. It shares its repository with the generic Servico base and keeps a
 * typed handle on it, which it uses for the filtered search.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class EstadoServico : Servico<Estado>, IEstadoServico
    {
        private IEstadoRepositorio _estadoRepositorio;

        #region [ CONSTRUTOR ]

        public EstadoServico(IEstadoRepositorio repositorio) : base(repositorio)
        {
            _estadoRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Delegates to the repository's BuscarComFiltros with the same arguments and returns its
        /// sequence untouched. The transaction is optional.
        /// </summary>
        public IEnumerable<Estado> BuscarComFiltros(Estado estadoSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _estadoRepositorio.BuscarComFiltros(estadoSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
