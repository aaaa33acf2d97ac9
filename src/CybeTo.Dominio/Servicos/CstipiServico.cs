/*
 * Service for Cstipi entities. The base class gets the repository, and the class keeps its own
 * typed copy of the reference so BuscarComFiltros can be forwarded.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class CstipiServico : Servico<Cstipi>, ICstipiServico
    {
        private ICstipiRepositorio _cstipiRepositorio;

        #region [ CONSTRUTOR ]

        public CstipiServico(ICstipiRepositorio repositorio) : base(repositorio)
        {
            _cstipiRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Forwards the filter and the optional transaction unchanged. The result is whatever
        /// enumerable the repository returns, with no added sorting or paging.
        /// </summary>
        public IEnumerable<Cstipi> BuscarComFiltros(Cstipi cstipiSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _cstipiRepositorio.BuscarComFiltros(cstipiSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
