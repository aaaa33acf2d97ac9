/*
 * Serves Cstpis to controllers: the base supplies transactional writes and reads by id or all,
 * this class the filtered search.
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
    /// Adds filtered lookup for Cstpis records on top of the shared base application service.
    /// </summary>
    public class CstpisAppServico : AppServico<Cstpis>, ICstpisAppServico
    {
        /// <summary>
        /// Typed reference to the instance also passed to the base constructor.
        /// </summary>
        private readonly ICstpisServico _cstpisServico;

        #region [ CONSTRUTOR ]

        public CstpisAppServico(ICstpisServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _cstpisServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Cstpis> BuscarComFiltros(Cstpis cstpisSearchFilter)
        {
            // Delegates as is, without beginning a transaction.
            return _cstpisServico.BuscarComFiltros(cstpisSearchFilter);
        }

        #endregion
    }
}
