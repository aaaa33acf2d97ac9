/*
 * Domain service for Aliquotaicms records. It gives the repository to the generic Servico base and
 * also keeps it as its own typed field. That typed field is what makes the repository's
 * BuscarComFiltros reachable here.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class AliquotaicmsServico : Servico<Aliquotaicms>, IAliquotaicmsServico
    {
        private IAliquotaicmsRepositorio _aliquotaicmsRepositorio;

        #region [ CONSTRUTOR ]

        public AliquotaicmsServico(IAliquotaicmsRepositorio repositorio) : base(repositorio)
        {
            _aliquotaicmsRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Sends the filter entity and the optional transaction straight to the repository and
        /// returns its sequence as is. When no transaction is given, null is passed on.
        /// </summary>
        public IEnumerable<Aliquotaicms> BuscarComFiltros(Aliquotaicms aliquotaicmsSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _aliquotaicmsRepositorio.BuscarComFiltros(aliquotaicmsSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
