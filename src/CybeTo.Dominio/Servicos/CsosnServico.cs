/*
 * Service for Csosn entities. It hands its repository to Servico and holds it as ICsosnRepositorio
 * too, because the base does not expose the filtered search.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class CsosnServico : Servico<Csosn>, ICsosnServico
    {
        private ICsosnRepositorio _csosnRepositorio;

        #region [ CONSTRUTOR ]

        public CsosnServico(ICsosnRepositorio repositorio) : base(repositorio)
        {
            _csosnRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Returns exactly what the repository's BuscarComFiltros produces for this filter. The
        /// transaction argument is passed along even when it is null.
        /// </summary>
        public IEnumerable<Csosn> BuscarComFiltros(Csosn csosnSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _csosnRepositorio.BuscarComFiltros(csosnSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
