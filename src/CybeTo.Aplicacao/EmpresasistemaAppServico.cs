/*
 * Gives Empresasistema the shared base's write path (begin a transaction, call the domain service,
 * commit if valid or roll back) plus a filtered search outside it.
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
    /// Adds filtered lookup for Empresasistema records on top of the shared base application service.
    /// </summary>
    public class EmpresasistemaAppServico : AppServico<Empresasistema>, IEmpresasistemaAppServico
    {
        /// <summary>
        /// Typed handle on the service the base also holds, needed for BuscarComFiltros.
        /// </summary>
        private readonly IEmpresasistemaServico _empresasistemaServico;

        #region [ CONSTRUTOR ]

        public EmpresasistemaAppServico(IEmpresasistemaServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _empresasistemaServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Empresasistema> BuscarComFiltros(Empresasistema empresasistemaSearchFilter)
        {
            // Passes the filter on unchanged and returns the domain service's result.
            return _empresasistemaServico.BuscarComFiltros(empresasistemaSearchFilter);
        }

        #endregion
    }
}
