/*
 * Service for Pagamento records. It gives the repository to the generic Servico base and keeps it
 * as IPagamentoRepositorio, through which the filter-based query is delegated.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class PagamentoServico : Servico<Pagamento>, IPagamentoServico
    {
        private IPagamentoRepositorio _pagamentoRepositorio;

        #region [ CONSTRUTOR ]

        public PagamentoServico(IPagamentoRepositorio repositorio) : base(repositorio)
        {
            _pagamentoRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Sends the filter and the optional transaction to the repository and returns its
        /// enumerable directly. Nothing is checked on the way.
        /// </summary>
        public IEnumerable<Pagamento> BuscarComFiltros(Pagamento pagamentoSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _pagamentoRepositorio.BuscarComFiltros(pagamentoSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
