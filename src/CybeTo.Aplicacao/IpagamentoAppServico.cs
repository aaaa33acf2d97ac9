/*
 * Exposes Ipagamento through the shared AppServico base and adds one filtered search. The base
 * gets the same domain service and unit of work, and the search goes straight to that domain
 * service.
 */
using System.Collections.Generic;
using CybeTo.Aplicacao.Comum;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Infra.Contexto.Interfaces;

namespace CybeTo.Aplicacao
{
    /// <summary>
    /// Adds filtered lookup for Ipagamento records on top of the shared base application service.
    /// </summary>
    public class IpagamentoAppServico : AppServico<Ipagamento>, IIpagamentoAppServico
    {
        /// <summary>
        /// This is the object also handed to the base, kept with its specific type so
        /// BuscarComFiltros can be reached.
        /// </summary>
        private readonly IIpagamentoServico _ipagamentoServico;

        #region [ CONSTRUTOR ]

        public IpagamentoAppServico(IIpagamentoServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _ipagamentoServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Returns the domain service's result unchanged, with no transaction, timeout or null
        /// check added here.
        /// </summary>
        public IEnumerable<Ipagamento> BuscarComFiltros(Ipagamento ipagamentoSearchFilter)
        {
            return _ipagamentoServico.BuscarComFiltros(ipagamentoSearchFilter);
        }

        #endregion
    }
}
