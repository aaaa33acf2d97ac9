/*
 * Service for Empresausuario records. The constructor passes the repository to the Servico base
 * and stores it as the typed interface. Storing it that way keeps the repository-specific
 * BuscarComFiltros available to callers of this service.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class EmpresausuarioServico : Servico<Empresausuario>, IEmpresausuarioServico
    {
        private IEmpresausuarioRepositorio _empresausuarioRepositorio;

        #region [ CONSTRUTOR ]

        public EmpresausuarioServico(IEmpresausuarioRepositorio repositorio) : base(repositorio)
        {
            _empresausuarioRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Forwards the filter object and optional transaction straight to the repository. Any
        /// interpretation of the filter fields happens there, not here.
        /// </summary>
        public IEnumerable<Empresausuario> BuscarComFiltros(Empresausuario empresausuarioSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _empresausuarioRepositorio.BuscarComFiltros(empresausuarioSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
