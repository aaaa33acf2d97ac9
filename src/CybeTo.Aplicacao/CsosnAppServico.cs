/*
 * Pairs the Csosn domain service with the unit of work through the shared base, adding a filtered
 * search that needs no transaction.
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
    /// Adds filtered lookup for Csosn records on top of the shared base application service.
    /// </summary>
    public class CsosnAppServico : AppServico<Csosn>, ICsosnAppServico
    {
        /// <summary>
        /// Holds the service as ICsosnServico, since the base keeps only its own private generic
        /// IServico view.
        /// </summary>
        private readonly ICsosnServico _csosnServico;

        #region [ CONSTRUTOR ]

        public CsosnAppServico(ICsosnServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _csosnServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Csosn> BuscarComFiltros(Csosn csosnSearchFilter)
        {
            // Plain pass-through; the filter entity is handed on as given.
            return _csosnServico.BuscarComFiltros(csosnSearchFilter);
        }

        #endregion
    }
}
