/*
 * Empresa writes each run in their own unit-of-work transaction through the shared base; filtered
 * searches go straight to the Empresa domain service.
 */
using System.Collections.Generic;
using CybeTo.Aplicacao.Comum;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Infra.Contexto.Interfaces;

namespace CybeTo.Aplicacao
{
    /// <summary>
    /// Adds filtered lookup for Empresa records on top of the shared base application service.
    /// </summary>
    public class EmpresaAppServico : AppServico<Empresa>, IEmpresaAppServico
    {
        private readonly IEmpresaServico _empresaServico;

        #region [ CONSTRUTOR ]

        /// <summary>
        /// The same service object serves the base's writes and the search below.
        /// </summary>
        public EmpresaAppServico(IEmpresaServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _empresaServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Empresa> BuscarComFiltros(Empresa empresaSearchFilter)
        {
            // No commit or rollback applies to this read.
            return _empresaServico.BuscarComFiltros(empresaSearchFilter);
        }

        #endregion
    }
}
