/*
 * Declares the generic data-access contract for any reference-type entity: add, update, delete,
 * look up by integer id, list all, and query by untyped where and order objects.
 */
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio.Comum
{
    public interface IRepositorio<TEntity> where TEntity : class
    {
        /// <summary>
        /// Every operation takes an optional transaction and command timeout that default to null,
        /// so callers outside a transaction can omit both. Adicionar returns an untyped object,
        /// while Atualizar and Deletar answer with a bool.
        /// </summary>
        object Adicionar(TEntity entity
            , IDbTransaction transaction = null
            , int? commandTimeout = default(int?));
        bool Atualizar(TEntity entity
            , IDbTransaction transaction = null
            , int? commandTimeout = default(int?));
        bool Deletar(TEntity entity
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
