/*
 * Service for Isatcfe entities. The repository reaches the Servico base and is also kept typed,
 * which lets the class forward BuscarComFiltros to it.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class IsatcfeServico : Servico<Isatcfe>, IIsatcfeServico
    {
        private IIsatcfeRepositorio _isatcfeRepositorio;

        #region [ CONSTRUTOR ]

        public IsatcfeServico(IIsatcfeRepositorio repositorio) : base(repositorio)
        {
            _isatcfeRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Plain delegation of the filtered search: the same filter and transaction go to the
        /// repository, and its sequence comes straight back.
        /// </summary>
        public IEnumerable<Isatcfe> BuscarComFiltros(Isatcfe isatcfeSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _isatcfeRepositorio.BuscarComFiltros(isatcfeSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
