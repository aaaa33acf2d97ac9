/*
 * Groups work on one IDapperContexto into at most one open transaction at a time: BeginTransaction
 * starts it on the context's connection or returns the current one, Commit and Rollback finish it
 * and clear it so another can begin, and Dispose disposes any pending transaction and then the
 * context.
 */
using System.Data;
using CybeTo.Infra.Contexto.Interfaces;

namespace CybeTo.Infra.Contexto
{
    public class UnitOfWork : IUnitOfWork
    {
        public IDapperContexto Context { get; private set; }
        public IDbTransaction Transaction { get; private set; }

        public UnitOfWork(IDapperContexto context)
        {
            Context = context;
        }

        public IDbTransaction BeginTransaction()
        {
            if (Transaction == null)
            {
                Transaction = Context.Connection.BeginTransaction();
            }
            return Transaction;
        }

        public void Commit()
        {
            if (Transaction != null)
            {
                Transaction.Commit();
                Transaction.Dispose();
                Transaction = null;
            }
        }

        public void Rollback()
        {
            // Requires an open transaction; unlike Commit there is no null check, so a call with
            // none throws.
            Transaction.Rollback();
            Transaction.Dispose();
            Transaction = null;
        }

        public void Dispose()
        {
            if (Transaction != null)
            {
                Transaction.Dispose();
            }
            if (Context != null)
            {
                Context.Dispose();
            }
        }
    }
}
