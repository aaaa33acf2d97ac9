/*
 * Exposes Unidade through the shared AppServico base and adds a filtered search. The base gets the
 * same domain service and unit of work.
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
    /// Adds filtered lookup for Unidade records on top of the shared base application service.
    /// </summary>
    public class UnidadeAppServico : AppServico<Unidade>, IUnidadeAppServico
    {
        /// <summary>
        /// This is the object also passed to the base, kept with its specific type for
        /// BuscarComFiltros.
        /// </summary>
        private readonly IUnidadeServico _unidadeServico;

        #region [ CONSTRUTOR ]

        public UnidadeAppServico(IUnidadeServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _unidadeServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Forwards the filter as is, with no transaction or timeout, and returns the domain
        /// service's result directly.
        /// </summary>
        public IEnumerable<Unidade> BuscarComFiltros(Unidade unidadeSearchFilter)
        {
            return _unidadeServico.BuscarComFiltros(unidadeSearchFilter);
        }

        #endregion
    }
}
