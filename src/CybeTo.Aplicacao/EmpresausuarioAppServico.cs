/*
 * Builds the Empresausuario application service on the shared base: every add, update and delete
 * is committed or rolled back as one transaction, and filtered searches are delegated.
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
    /// Adds filtered lookup for Empresausuario records on top of the shared base application service.
    /// </summary>
    public class EmpresausuarioAppServico : AppServico<Empresausuario>, IEmpresausuarioAppServico
    {
        private readonly IEmpresausuarioServico _empresausuarioServico;

        #region [ CONSTRUTOR ]

        /// <summary>
        /// One service instance goes to the base and to the typed field, so both paths act on the
        /// same object.
        /// </summary>
        public EmpresausuarioAppServico(IEmpresausuarioServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _empresausuarioServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Empresausuario> BuscarComFiltros(Empresausuario empresausuarioSearchFilter)
        {
            return _empresausuarioServico.BuscarComFiltros(empresausuarioSearchFilter);
        }

        #endregion
    }
}
