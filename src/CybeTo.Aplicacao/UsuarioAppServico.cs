/*
 * Exposes Usuario through the shared AppServico base and adds a filtered search. The domain
 * service and unit of work given here also go to the base.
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
    /// Adds filtered lookup for Usuario records on top of the shared base application service.
    /// </summary>
    public class UsuarioAppServico : AppServico<Usuario>, IUsuarioAppServico
    {
        /// <summary>
        /// This is the object the base also holds, typed as IUsuarioServico to reach its search.
        /// </summary>
        private readonly IUsuarioServico _usuarioServico;

        #region [ CONSTRUTOR ]

        public UsuarioAppServico(IUsuarioServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _usuarioServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Delegates without checks, transaction or timeout; whatever the domain service returns is
        /// handed back unchanged.
        /// </summary>
        public IEnumerable<Usuario> BuscarComFiltros(Usuario usuarioSearchFilter)
        {
            return _usuarioServico.BuscarComFiltros(usuarioSearchFilter);
        }

        #endregion
    }
}
