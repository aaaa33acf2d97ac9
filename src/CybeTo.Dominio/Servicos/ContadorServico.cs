/*
 * Service layer for Contador records. It relies on the Servico base for the shared behavior, and
 * keeps a typed repository reference so the filter-based search can be delegated.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class ContadorServico : Servico<Contador>, IContadorServico
    {
        private IContadorRepositorio _contadorRepositorio;

        #region [ CONSTRUTOR ]

        public ContadorServico(IContadorRepositorio repositorio) : base(repositorio)
        {
            _contadorRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Thin pass-through: the filter and optional transaction are forwarded, and the repository
        /// alone decides how the filter fields become query conditions.
        /// </summary>
        public IEnumerable<Contador> BuscarComFiltros(Contador contadorSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _contadorRepositorio.BuscarComFiltros(contadorSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
