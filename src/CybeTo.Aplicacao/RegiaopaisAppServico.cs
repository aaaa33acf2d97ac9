/*
 * Exposes Regiaopais through the shared AppServico base and adds a filtered search. Construction
 * gives the base the same domain service and unit of work.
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
    /// Adds filtered lookup for Regiaopais records on top of the shared base application service.
    /// </summary>
    public class RegiaopaisAppServico : AppServico<Regiaopais>, IRegiaopaisAppServico
    {
        /// <summary>
        /// This is the object also handed to the base, typed as IRegiaopaisServico so its filter
        /// method is reachable.
        /// </summary>
        private readonly IRegiaopaisServico _regiaopaisServico;

        #region [ CONSTRUTOR ]

        public RegiaopaisAppServico(IRegiaopaisServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _regiaopaisServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Delegates as is; a null filter goes on to the domain service and the sequence returns
        /// untouched.
        /// </summary>
        public IEnumerable<Regiaopais> BuscarComFiltros(Regiaopais regiaopaisSearchFilter)
        {
            return _regiaopaisServico.BuscarComFiltros(regiaopaisSearchFilter);
        }

        #endregion
    }
}
