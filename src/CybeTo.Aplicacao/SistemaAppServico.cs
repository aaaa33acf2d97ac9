/*
 * Exposes Sistema through the shared AppServico base and adds a filtered search. The same domain
 * service and unit of work are handed to the base.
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
    /// Adds filtered lookup for Sistema records on top of the shared base application service.
    /// </summary>
    public class SistemaAppServico : AppServico<Sistema>, ISistemaAppServico
    {
        /// <summary>
        /// This is the object the base also received, kept with the type needed for the filter
        /// call.
        /// </summary>
        private readonly ISistemaServico _sistemaServico;

        #region [ CONSTRUTOR ]

        public SistemaAppServico(ISistemaServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _sistemaServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Delegates with no null check, transaction or timeout; the result comes back exactly as
        /// the domain service returns it.
        /// </summary>
        public IEnumerable<Sistema> BuscarComFiltros(Sistema sistemaSearchFilter)
        {
            return _sistemaServico.BuscarComFiltros(sistemaSearchFilter);
        }

        #endregion
    }
}
