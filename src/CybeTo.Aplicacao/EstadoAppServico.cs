/*
 * The base turns each Estado write into a single transaction committed only on a valid result, and
 * this class adds a pass-through search.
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
    /// Adds filtered lookup for Estado records on top of the shared base application service.
    /// </summary>
    public class EstadoAppServico : AppServico<Estado>, IEstadoAppServico
    {
        private readonly IEstadoServico _estadoServico;

        #region [ CONSTRUTOR ]

        public EstadoAppServico(IEstadoServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            // Same instance as given to the base.
            _estadoServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Estado> BuscarComFiltros(Estado estadoSearchFilter)
        {
            // No transaction around this call.
            return _estadoServico.BuscarComFiltros(estadoSearchFilter);
        }

        #endregion
    }
}
