/*
 * Exposes Isatcfe through the shared AppServico base and adds one filtered search. The base
 * receives the same domain service and unit of work as this class.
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
    /// Adds filtered lookup for Isatcfe records on top of the shared base application service.
    /// </summary>
    public class IsatcfeAppServico : AppServico<Isatcfe>, IIsatcfeAppServico
    {
        /// <summary>
        /// This is the object the base also holds, typed as IIsatcfeServico so its own
        /// BuscarComFiltros is callable.
        /// </summary>
        private readonly IIsatcfeServico _isatcfeServico;

        #region [ CONSTRUTOR ]

        public IsatcfeAppServico(IIsatcfeServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _isatcfeServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Pure pass-through: the filter is not checked and no transaction or timeout is given.
        /// </summary>
        public IEnumerable<Isatcfe> BuscarComFiltros(Isatcfe isatcfeSearchFilter)
        {
            return _isatcfeServico.BuscarComFiltros(isatcfeSearchFilter);
        }

        #endregion
    }
}
