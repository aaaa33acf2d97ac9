/*
 * A generic repository base that turns each write and read of an entity into a single
 * DapperExtensions call on the context's connection. The caller's transaction and timeout pass
 * through unchanged, so several repositories can share one transaction. Every method is virtual,
 * so a derived repository can replace one operation and keep the rest. Subclasses can reach the
 * same connection through Conn for their own Dapper queries.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using CybeTo.Infra.Contexto.Interfaces;
using DapperExtensions;

namespace CybeTo.Infra.Repositorio.Dapper.Comum
{
    /// <summary>
    /// Shared base of the repositories: the writes and reads of IRepositorio through the entity's
    /// mapper, on the context's connection, inside the transaction given.
    /// </summary>
    public class Repositorio<TEntity> : IRepositorio<TEntity> where TEntity : class
    {
        private readonly IDapperContexto _context;

        /// <summary>
        /// The context's connection, opened on first use; the repositories query it with Dapper.
        /// </summary>
        protected IDbConnection Conn => _context.Connection;

        #region [ CONSTRUTOR ]

        public Repositorio(IDapperContexto context)
        {
            _context = context;
        }

        #endregion

        #region [ MÉTODOS DE ESCRITA ]

        public virtual object Adicionar(TEntity entity, IDbTransaction transaction = null, int? commandTimeout = default(int?))
        {
            // DapperExtensions returns the new key here. For an identity key it also writes the
            // generated value back onto the entity, so the caller can read it from the entity
            // after this call.
            return Conn.Insert(entity, transaction, commandTimeout);
        }

        /// <summary>
        /// A false result means no row matched the entity's key. Nothing is thrown in that case, so
        /// callers that must notice a missing row have to check the result.
        /// </summary>
        public virtual bool Atualizar(TEntity entity, IDbTransaction transaction = null, int? commandTimeout = default(int?))
        {
            return Conn.Update(entity, transaction, commandTimeout);
        }

        public virtual bool Deletar(TEntity entity, IDbTransaction transaction = null, int? commandTimeout = default(int?))
        {
            // Only the entity's key selects the row, so the values of its other properties have no
            // effect on what is deleted.
            return Conn.Delete(entity, transaction, commandTimeout);
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public virtual TEntity ObterPorId(int id, IDbTransaction transaction = null, int? commandTimeout = default(int?))
        {
            // Gives null when no row has this key; the caller must handle that case rather than
            // expect an exception.
            return Conn.Get<TEntity>(id, transaction, commandTimeout);
        }

        public virtual IEnumerable<TEntity> ObterTodos(IDbTransaction transaction = null, int? commandTimeout = default(int?))
        {
            // With no predicate and no sort, every row of the mapped table comes back, in whatever
            // order the database returns them.
            return Conn.GetList<TEntity>(null, null, transaction, commandTimeout);
        }

        public virtual IEnumerable<TEntity> ObterPor(object where = null, object order = null, IDbTransaction transaction = null, int? commandTimeout = default(int?))
        {
            // where and order go to GetList unchanged. Null for either leaves out the filter or
            // the ordering, so calling this with no arguments matches ObterTodos.
            return Conn.GetList<TEntity>(where, order, transaction, commandTimeout);
        }

        #endregion
    }
}
