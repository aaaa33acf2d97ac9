/*
 * Exposes Psatcfe through the shared AppServico base and adds a filtered search. The domain
 * service and unit of work given here also go to the base.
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
    /// Adds filtered lookup for Psatcfe records on top of the shared base application service.
    /// </summary>
    public class PsatcfeAppServico : AppServico<Psatcfe>, IPsatcfeAppServico
    {
        /// <summary>
        /// This is the object the base also received, kept typed so the filtered search is
        /// callable.
        /// </summary>
        private readonly IPsatcfeServico _psatcfeServico;

        #region [ CONSTRUTOR ]

        public PsatcfeAppServico(IPsatcfeServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _psatcfeServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// A straight pass-through: no null check, transaction or timeout, and the result is
        /// returned as given.
        /// </summary>
        public IEnumerable<Psatcfe> BuscarComFiltros(Psatcfe psatcfeSearchFilter)
        {
            return _psatcfeServico.BuscarComFiltros(psatcfeSearchFilter);
        }

        #endregion
    }
}
