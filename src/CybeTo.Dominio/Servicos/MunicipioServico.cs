/*
 * Service for Municipio entities. The single repository serves both the Servico base and a typed
 * field. The typed field lets the filter-driven query be reached.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class MunicipioServico : Servico<Municipio>, IMunicipioServico
    {
        private IMunicipioRepositorio _municipioRepositorio;

        #region [ CONSTRUTOR ]

        public MunicipioServico(IMunicipioRepositorio repositorio) : base(repositorio)
        {
            _municipioRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Returns whatever the repository yields for this filter. The optional transaction is
        /// forwarded even when null, so the repository decides how to handle that case.
        /// </summary>
        public IEnumerable<Municipio> BuscarComFiltros(Municipio municipioSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _municipioRepositorio.BuscarComFiltros(municipioSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
