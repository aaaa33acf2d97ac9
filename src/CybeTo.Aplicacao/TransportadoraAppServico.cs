/*
 * Exposes Transportadora through the shared AppServico base and adds a filtered search.
 * Construction passes the same domain service and unit of work to the base.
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
    /// Adds filtered lookup for Transportadora records on top of the shared base application service.
    /// </summary>
    public class TransportadoraAppServico : AppServico<Transportadora>, ITransportadoraAppServico
    {
        /// <summary>
        /// This is the object also handed to the base, typed as ITransportadoraServico so its
        /// filtered search can be called.
        /// </summary>
        private readonly ITransportadoraServico _transportadoraServico;

        #region [ CONSTRUTOR ]

        public TransportadoraAppServico(ITransportadoraServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _transportadoraServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// A straight pass-through: the filter is not checked, no transaction or timeout is given,
        /// and the sequence returns untouched.
        /// </summary>
        public IEnumerable<Transportadora> BuscarComFiltros(Transportadora transportadoraSearchFilter)
        {
            return _transportadoraServico.BuscarComFiltros(transportadoraSearchFilter);
        }

        #endregion
    }
}
