/*
 * Service for Cstcofins entities. The single repository it receives is shared with the Servico
 * base and also kept typed, so the specialized filtered query stays callable.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class CstcofinsServico : Servico<Cstcofins>, ICstcofinsServico
    {
        private ICstcofinsRepositorio _cstcofinsRepositorio;

        #region [ CONSTRUTOR ]

        public CstcofinsServico(ICstcofinsRepositorio repositorio) : base(repositorio)
        {
            _cstcofinsRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Forwards the search filter and optional transaction to the repository. Nothing is
        /// validated or transformed, so a null filter reaches the repository as null.
        /// </summary>
        public IEnumerable<Cstcofins> BuscarComFiltros(Cstcofins cstcofinsSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _cstcofinsRepositorio.BuscarComFiltros(cstcofinsSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
