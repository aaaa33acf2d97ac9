/*
 * Service for Empresasistema records. It forwards the repository to the generic Servico base and
 * keeps a typed reference of its own. That reference is needed because the filtered search lives
 * only on IEmpresasistemaRepositorio.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class EmpresasistemaServico : Servico<Empresasistema>, IEmpresasistemaServico
    {
        private IEmpresasistemaRepositorio _empresasistemaRepositorio;

        #region [ CONSTRUTOR ]

        public EmpresasistemaServico(IEmpresasistemaRepositorio repositorio) : base(repositorio)
        {
            _empresasistemaRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Sends the filter and the transaction, which defaults to null, to the repository. It
        /// returns the repository's enumerable with no further processing.
        /// </summary>
        public IEnumerable<Empresasistema> BuscarComFiltros(Empresasistema empresasistemaSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _empresasistemaRepositorio.BuscarComFiltros(empresasistemaSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
