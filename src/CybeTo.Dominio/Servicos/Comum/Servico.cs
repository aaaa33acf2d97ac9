/*
 * Generic domain service that turns repository write outcomes into ValidationResult messages and
 * passes reads through unchanged. Every method forwards the optional transaction and command
 * timeout, so a caller such as NovoCliente can run several writes inside one transaction. All
 * methods are virtual, so entity services can override single operations.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using CybeTo.Dominio.Interfaces.Servicos.Comum;
using CybeTo.Dominio.Validacoes;

namespace CybeTo.Dominio.Servicos.Comum
{
    /// <summary>
    /// Shared base of the domain services: writes report a refused repository call through
    /// ValidationResult, reads pass through; the transaction and timeout are handed on.
    /// </summary>
    public class Servico<TEntity> : IServico<TEntity> where TEntity : class
    {
        /// <summary>
        /// This is the only data access; every method delegates to it.
        /// </summary>
        private readonly IRepositorio<TEntity> _repositorio;

        #region [ CONSTRUTOR ]

        public Servico(IRepositorio<TEntity> repositorio)
        {
            _repositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE ESCRITA ]

        /// <summary>
        /// A null return from the repository counts as failure and adds one message; any other
        /// return adds none. Repository exceptions are not caught here and reach the caller.
        /// </summary>
        public virtual ValidationResult Adicionar(TEntity entity, IDbTransaction transaction = null, int? commandTimeout = default(int?))
        {
            var validationResult = new ValidationResult();

            if (_repositorio.Adicionar(entity, transaction, commandTimeout) == null)
                validationResult.Add("Não foi possível incluir o registro.");

            return validationResult;
        }

        /// <summary>
        /// Success is the repository's boolean: false adds one message, and true leaves the result
        /// without messages.
        /// </summary>
        public virtual ValidationResult Atualizar(TEntity entity, IDbTransaction transaction = null, int? commandTimeout = default(int?))
        {
            var validationResult = new ValidationResult();

            if (!_repositorio.Atualizar(entity, transaction, commandTimeout))
                validationResult.Add("Não foi possível atualizar o registro.");

            return validationResult;
        }

        /// <summary>
        /// Follows the same pattern as Atualizar: a false from the repository becomes one message
        /// in the result.
        /// </summary>
        public virtual ValidationResult Deletar(TEntity entity, IDbTransaction transaction = null, int? commandTimeout = default(int?))
        {
            var validationResult = new ValidationResult();

            if (!_repositorio.Deletar(entity, transaction, commandTimeout))
                validationResult.Add("Não foi possível excluir o registro.");

            return validationResult;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Has no missing-row check; whatever the repository returns for the id goes back as is.
        /// </summary>
        public virtual TEntity ObterPorId(int id, IDbTransaction transaction = null, int? commandTimeout = default(int?))
        {
            return _repositorio.ObterPorId(id, transaction, commandTimeout);
        }

        public virtual IEnumerable<TEntity> ObterTodos(IDbTransaction transaction = null, int? commandTimeout = default(int?))
        {
            return _repositorio.ObterTodos(transaction, commandTimeout);
        }

        /// <summary>
        /// The where and order objects are untyped and passed through unchanged, so their accepted
        /// shape is set by the repository.
        /// </summary>
        public virtual IEnumerable<TEntity> ObterPor(object where = null, object order = null, IDbTransaction transaction = null, int? commandTimeout = default(int?))
        {
            return _repositorio.ObterPor(where, order, transaction, commandTimeout);
        }

        #endregion
    }
}
