/*
 * Exposes search by example over Transportadora records: the filter entity and an optional
 * transaction are forwarded unchanged to the Transportadora repository, which the constructor also
 * passes to the generic Servico<Transportadora> base.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class TransportadoraServico : Servico<Transportadora>, ITransportadoraServico
    {
        #region [ REPOSITORY ]
        /// <summary>
        /// Typed as ITransportadoraRepositorio so the entity-specific search method is reachable;
        /// assigned once, in the constructor.
        /// </summary>
        private ITransportadoraRepositorio _transportadoraRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public TransportadoraServico(ITransportadoraRepositorio repositorio)
            : base(repositorio)
        {
            this._transportadoraRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        /// <summary>
        /// Pure pass-through with no checks.
        /// </summary>
        public IEnumerable<Transportadora> BuscarComFiltros(Transportadora transportadoraSearchFilter, IDbTransaction transaction = null)
        {
            return _transportadoraRepositorio.BuscarComFiltros(transportadoraSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
