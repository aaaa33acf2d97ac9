/*
 * Exposes Nfe through the shared AppServico base and adds a filtered search. The base receives the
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
    /// Adds filtered lookup for Nfe records on top of the shared base application service.
    /// </summary>
    public class NfeAppServico : AppServico<Nfe>, INfeAppServico
    {
        /// <summary>
        /// This is the object also passed to the base, typed so BuscarComFiltros is callable.
        /// </summary>
        private readonly INfeServico _nfeServico;

        #region [ CONSTRUTOR ]

        public NfeAppServico(INfeServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _nfeServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Forwards the filter unchanged; no transaction or timeout is passed, and the result is
        /// returned as given.
        /// </summary>
        public IEnumerable<Nfe> BuscarComFiltros(Nfe nfeSearchFilter)
        {
            return _nfeServico.BuscarComFiltros(nfeSearchFilter);
        }

        #endregion
    }
}
