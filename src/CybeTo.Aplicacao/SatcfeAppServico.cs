/*
 * Exposes Satcfe through the shared AppServico base and adds a filtered search. The base receives
 * the same domain service and unit of work.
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
    /// Adds filtered lookup for Satcfe records on top of the shared base application service.
    /// </summary>
    public class SatcfeAppServico : AppServico<Satcfe>, ISatcfeAppServico
    {
        /// <summary>
        /// This is the object also passed to the base, typed so BuscarComFiltros is callable.
        /// </summary>
        private readonly ISatcfeServico _satcfeServico;

        #region [ CONSTRUTOR ]

        public SatcfeAppServico(ISatcfeServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _satcfeServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Forwards the filter unchanged, without a transaction or timeout, and returns the domain
        /// service's sequence as is.
        /// </summary>
        public IEnumerable<Satcfe> BuscarComFiltros(Satcfe satcfeSearchFilter)
        {
            return _satcfeServico.BuscarComFiltros(satcfeSearchFilter);
        }

        #endregion
    }
}
