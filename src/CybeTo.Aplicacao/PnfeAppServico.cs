/*
 * Exposes Pnfe through the shared AppServico base and adds a filtered search. The base receives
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
    /// Adds filtered lookup for Pnfe records on top of the shared base application service.
    /// </summary>
    public class PnfeAppServico : AppServico<Pnfe>, IPnfeAppServico
    {
        /// <summary>
        /// This is the object also handed to the base, kept with its specific type for the filter
        /// call.
        /// </summary>
        private readonly IPnfeServico _pnfeServico;

        #region [ CONSTRUTOR ]

        public PnfeAppServico(IPnfeServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _pnfeServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Forwards the filter as is, without a transaction or timeout, and returns the domain
        /// service's sequence.
        /// </summary>
        public IEnumerable<Pnfe> BuscarComFiltros(Pnfe pnfeSearchFilter)
        {
            return _pnfeServico.BuscarComFiltros(pnfeSearchFilter);
        }

        #endregion
    }
}
