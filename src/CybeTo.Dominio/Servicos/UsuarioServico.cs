/*
 * Lets callers find Usuario records matching a filter entity by forwarding it, with an optional
 * transaction, to the Usuario repository; that repository also initialises the generic
 * Servico<Usuario> base.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class UsuarioServico : Servico<Usuario>, IUsuarioServico
    {
        #region [ REPOSITORY ]
        private IUsuarioRepositorio _usuarioRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public UsuarioServico(IUsuarioRepositorio repositorio)
            : base(repositorio)
        {
            // Keeps the specific interface so BuscarComFiltros can reach the repository's own
            // search method.
            this._usuarioRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        public IEnumerable<Usuario> BuscarComFiltros(Usuario usuarioSearchFilter, IDbTransaction transaction = null)
        {
            return _usuarioRepositorio.BuscarComFiltros(usuarioSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
