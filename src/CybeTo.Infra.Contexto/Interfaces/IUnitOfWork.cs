/*
 * Pairs a connection context with one transaction that callers begin, then commit or roll back.
 */
using System.Data;

namespace CybeTo.Infra.Contexto.Interfaces
{
    public interface IUnitOfWork
    {
        IDapperContexto Context { get; }
        IDbTransaction Transaction { get; }

        IDbTransaction BeginTransaction();
        void Commit();
        void Rollback();
    }
}
