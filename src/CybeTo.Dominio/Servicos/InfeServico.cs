/*
 * Service for Infe entities. It is built around one repository that is shared with the Servico
 * base and held as a typed field for the filtered lookup.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class InfeServico : Servico<Infe>, IInfeServico
    {
        private IInfeRepositorio _infeRepositorio;

        #region [ CONSTRUTOR ]

        public InfeServico(IInfeRepositorio repositorio) : base(repositorio)
        {
            _infeRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Filtered search delegated entirely to the repository. The filter and the optional
        /// transaction arrive there exactly as received.
        /// </summary>
        public IEnumerable<Infe> BuscarComFiltros(Infe infeSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _infeRepositorio.BuscarComFiltros(infeSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
