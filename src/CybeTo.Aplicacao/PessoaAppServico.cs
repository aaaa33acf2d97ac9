/*
 * Exposes Pessoa through the shared AppServico base and adds a filtered search. The domain service
 * and unit of work go to the base as they are.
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
    /// Adds filtered lookup for Pessoa records on top of the shared base application service.
    /// </summary>
    public class PessoaAppServico : AppServico<Pessoa>, IPessoaAppServico
    {
        /// <summary>
        /// This is the object also handed to the base, with the specific type needed for
        /// BuscarComFiltros.
        /// </summary>
        private readonly IPessoaServico _pessoaServico;

        #region [ CONSTRUTOR ]

        public PessoaAppServico(IPessoaServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _pessoaServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// A pass-through with no checks; a null filter reaches the domain service and the result
        /// returns untouched.
        /// </summary>
        public IEnumerable<Pessoa> BuscarComFiltros(Pessoa pessoaSearchFilter)
        {
            return _pessoaServico.BuscarComFiltros(pessoaSearchFilter);
        }

        #endregion
    }
}
