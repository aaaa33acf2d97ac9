/*
 * Offers filtered lookup of Pessoa records by passing a filter entity and an optional transaction
 * straight to the Pessoa repository; the generic Servico<Pessoa> base is built on that same
 * repository object.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Servicos
{
    public class PessoaServico : Servico<Pessoa>, IPessoaServico
    {
        #region [ REPOSITORY ]
        /// <summary>
        /// Same instance handed to the base constructor, kept under its specific interface.
        /// </summary>
        private IPessoaRepositorio _pessoaRepositorio;
        #endregion [ REPOSITORY ]

        #region [ CONSTRUTOR ]
        public PessoaServico(IPessoaRepositorio repositorio)
            : base(repositorio)
        {
            this._pessoaRepositorio = repositorio;
        }
        #endregion [ CONSTRUTOR ]

        #region [ MÉTODOS ]
        public IEnumerable<Pessoa> BuscarComFiltros(Pessoa pessoaSearchFilter, IDbTransaction transaction = null)
        {
            return _pessoaRepositorio.BuscarComFiltros(pessoaSearchFilter, transaction);
        }
        #endregion [ MÉTODOS ]
    }
}
