/*
 * Service for Ipagamento records. It passes the repository to the generic Servico base and retains
 * it as IIpagamentoRepositorio. That typed field is the only path to the filter-based query.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class IpagamentoServico : Servico<Ipagamento>, IIpagamentoServico
    {
        private IIpagamentoRepositorio _ipagamentoRepositorio;

        #region [ CONSTRUTOR ]

        public IpagamentoServico(IIpagamentoRepositorio repositorio) : base(repositorio)
        {
            _ipagamentoRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Forwards the filter entity and transaction, null when omitted, to the repository and
        /// returns its enumerable unchanged.
        /// </summary>
        public IEnumerable<Ipagamento> BuscarComFiltros(Ipagamento ipagamentoSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _ipagamentoRepositorio.BuscarComFiltros(ipagamentoSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
