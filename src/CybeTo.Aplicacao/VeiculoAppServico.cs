/*
 * Exposes Veiculo through the shared AppServico base and adds a filtered search. The same domain
 * service and unit of work are passed to the base constructor.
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
    /// Adds filtered lookup for Veiculo records on top of the shared base application service.
    /// </summary>
    public class VeiculoAppServico : AppServico<Veiculo>, IVeiculoAppServico
    {
        /// <summary>
        /// This is the object also handed to the base, kept typed so the filtered search is
        /// callable.
        /// </summary>
        private readonly IVeiculoServico _veiculoServico;

        #region [ CONSTRUTOR ]

        public VeiculoAppServico(IVeiculoServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _veiculoServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// A pass-through with no null check, transaction or timeout; the domain service's sequence
        /// is returned as given.
        /// </summary>
        public IEnumerable<Veiculo> BuscarComFiltros(Veiculo veiculoSearchFilter)
        {
            return _veiculoServico.BuscarComFiltros(veiculoSearchFilter);
        }

        #endregion
    }
}
