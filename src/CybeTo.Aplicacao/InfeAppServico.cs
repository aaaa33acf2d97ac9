/*
 * Infe writes are wrapped in one unit-of-work transaction by the shared base, rolled back when
 * refused or on an exception; searches are forwarded.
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
    /// Adds filtered lookup for Infe records on top of the shared base application service.
    /// </summary>
    public class InfeAppServico : AppServico<Infe>, IInfeAppServico
    {
        private readonly IInfeServico _infeServico;

        #region [ CONSTRUTOR ]

        /// <summary>
        /// Both the base and the typed field receive this one service instance.
        /// </summary>
        public InfeAppServico(IInfeServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _infeServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Infe> BuscarComFiltros(Infe infeSearchFilter)
        {
            // No transaction begins for this read.
            return _infeServico.BuscarComFiltros(infeSearchFilter);
        }

        #endregion
    }
}
