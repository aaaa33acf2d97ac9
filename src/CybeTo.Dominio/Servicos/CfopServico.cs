/*
 * Service for Cfop entities. It shares one repository instance with the Servico base, and keeps
 * that same instance typed as ICfopRepositorio so it can offer filtered searches.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class CfopServico : Servico<Cfop>, ICfopServico
    {
        private ICfopRepositorio _cfopRepositorio;

        #region [ CONSTRUTOR ]

        public CfopServico(ICfopRepositorio repositorio) : base(repositorio)
        {
            _cfopRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Filtered lookup with no extra logic: the filter and transaction go through to the
        /// repository untouched. A null transaction is simply forwarded.
        /// </summary>
        public IEnumerable<Cfop> BuscarComFiltros(Cfop cfopSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _cfopRepositorio.BuscarComFiltros(cfopSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
