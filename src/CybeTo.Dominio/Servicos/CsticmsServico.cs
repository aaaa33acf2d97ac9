/*
 * Service for Csticms entities. It wraps one repository, passed to the Servico base and retained
 * as a typed field. That field is used for the filter-driven query.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class CsticmsServico : Servico<Csticms>, ICsticmsServico
    {
        private ICsticmsRepositorio _csticmsRepositorio;

        #region [ CONSTRUTOR ]

        public CsticmsServico(ICsticmsRepositorio repositorio) : base(repositorio)
        {
            _csticmsRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Delegates the filtered search to the repository with the same filter and transaction
        /// objects, and returns the repository's sequence directly.
        /// </summary>
        public IEnumerable<Csticms> BuscarComFiltros(Csticms csticmsSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _csticmsRepositorio.BuscarComFiltros(csticmsSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
