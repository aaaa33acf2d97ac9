/*
 * Exposes a disposable database connection for Dapper-based data access.
 */
using System.Data;

namespace CybeTo.Infra.Contexto.Interfaces
{
    public interface IDapperContexto : System.IDisposable
    {
        IDbConnection Connection { get; }
    }
}
