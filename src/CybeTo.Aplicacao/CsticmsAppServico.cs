/*
 * Routes Csticms writes through the shared base's single-transaction path and filtered reads
 * directly to the Csticms domain service.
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
    /// Adds filtered lookup for Csticms records on top of the shared base application service.
    /// </summary>
    public class CsticmsAppServico : AppServico<Csticms>, ICsticmsAppServico
    {
        /// <summary>
        /// Same object as the base's service, typed so BuscarComFiltros is callable.
        /// </summary>
        private readonly ICsticmsServico _csticmsServico;

        #region [ CONSTRUTOR ]

        public CsticmsAppServico(ICsticmsServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _csticmsServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Csticms> BuscarComFiltros(Csticms csticmsSearchFilter)
        {
            // No transaction is opened here; whatever the domain service returns is passed back.
            return _csticmsServico.BuscarComFiltros(csticmsSearchFilter);
        }

        #endregion
    }
}
