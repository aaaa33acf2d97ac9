/*
 * Service for Empresa entities. A single repository instance backs both the Servico base and the
 * typed field. The typed field is used only for the filtered search here.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class EmpresaServico : Servico<Empresa>, IEmpresaServico
    {
        private IEmpresaRepositorio _empresaRepositorio;

        #region [ CONSTRUTOR ]

        public EmpresaServico(IEmpresaRepositorio repositorio) : base(repositorio)
        {
            _empresaRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Thin delegation: the filter and optional transaction reach the repository unchanged, and
        /// its returned sequence goes back to the caller unaltered.
        /// </summary>
        public IEnumerable<Empresa> BuscarComFiltros(Empresa empresaSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _empresaRepositorio.BuscarComFiltros(empresaSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
