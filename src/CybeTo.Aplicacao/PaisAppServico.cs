/*
 * Exposes Pais through the shared AppServico base and adds a filtered search. Construction hands
 * the same domain service and unit of work to the base.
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
    /// Adds filtered lookup for Pais records on top of the shared base application service.
    /// </summary>
    public class PaisAppServico : AppServico<Pais>, IPaisAppServico
    {
        /// <summary>
        /// This is the object also given to the base, kept typed for the filter call.
        /// </summary>
        private readonly IPaisServico _paisServico;

        #region [ CONSTRUTOR ]

        public PaisAppServico(IPaisServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _paisServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Forwards the filter unchanged, with no transaction or timeout, and returns the domain
        /// service's result directly.
        /// </summary>
        public IEnumerable<Pais> BuscarComFiltros(Pais paisSearchFilter)
        {
            return _paisServico.BuscarComFiltros(paisSearchFilter);
        }

        #endregion
    }
}
