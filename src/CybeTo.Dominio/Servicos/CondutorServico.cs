/*
 * Service for Condutor entities. It stores the constructor's repository twice, once in the Servico
 * base and once as a typed field. The typed field serves the extra BuscarComFiltros query.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class CondutorServico : Servico<Condutor>, ICondutorServico
    {
        private ICondutorRepositorio _condutorRepositorio;

        #region [ CONSTRUTOR ]

        public CondutorServico(ICondutorRepositorio repositorio) : base(repositorio)
        {
            _condutorRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Sends the filter entity and the transaction, null by default, to the repository and
        /// hands back its result without inspecting it.
        /// </summary>
        public IEnumerable<Condutor> BuscarComFiltros(Condutor condutorSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _condutorRepositorio.BuscarComFiltros(condutorSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
