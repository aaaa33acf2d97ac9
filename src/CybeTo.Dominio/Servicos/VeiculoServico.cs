/*
 * Filtered search for Veiculo records: the filter entity and an optional transaction go straight
 * to the Veiculo repository, whose instance the constructor also passes to the generic
 * Servico<Veiculo> base.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class VeiculoServico : Servico<Veiculo>, IVeiculoServico
    {
        #region [ REPOSITORY ]
        private IVeiculoRepositorio _veiculoRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public VeiculoServico(IVeiculoRepositorio repositorio)
            : base(repositorio)
        {
            this._veiculoRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        /// <summary>
        /// Adds nothing to the repository call; omit the transaction and null is forwarded.
        /// </summary>
        public IEnumerable<Veiculo> BuscarComFiltros(Veiculo veiculoSearchFilter, IDbTransaction transaction = null)
        {
            return _veiculoRepositorio.BuscarComFiltros(veiculoSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
