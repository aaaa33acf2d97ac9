/*
 * Declares the generic service contract with the same operations as IRepositorio, except that add,
 * update and delete report a ValidationResult instead of an untyped object or a bool.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Validacoes;

namespace CybeTo.Dominio.Interfaces.Servicos.Comum
{
    public interface IServico<TEntity> where TEntity : class
    {
        /// <summary>
        /// Answering with a ValidationResult lets an implementation report failed rules to the
        /// caller. The optional transaction and timeout parameters match the repository signatures,
        /// parameter for parameter, and both default to null.
        /// </summary>
        ValidationResult Adicionar(TEntity entity
            , IDbTransaction transaction = null
            , int? commandTimeout = default(int?));
        ValidationResult Atualizar(TEntity entity
            , IDbTransaction transaction = null
            , int? commandTimeout = default(int?));
        ValidationResult Deletar(TEntity entity
            , IDbTransaction transaction = null
            , int? commandTimeout = default(int?));
        TEntity ObterPorId(int id
            , IDbTransaction transaction = null
            , int? commandTimeout = default(int?));
        IEnumerable<TEntity> ObterTodos(IDbTransaction transaction = null
            , int? commandTimeout = default(int?));
        IEnumerable<TEntity> ObterPor(object where = null
            , object order = null
            , IDbTransaction transaction = null
            , int? commandTimeout = default(int?));
    }
}
