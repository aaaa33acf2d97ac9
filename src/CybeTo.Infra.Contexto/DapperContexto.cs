/*
 * Hands out one MySQL connection per instance, built lazily from the "Connection" connection
 * string in the application configuration and reopened whenever it is found closed; Dispose only
 * closes it, so a later read of Connection opens it again.
 */
using System.Configuration;
using System.Data;
using CybeTo.Infra.Contexto.Interfaces;

namespace CybeTo.Infra.Contexto
{
    public class DapperContexto : IDapperContexto
    {
        private readonly string _connectionString;
        private IDbConnection _connection;

        public DapperContexto()
        {
            // A missing "Connection" entry makes the indexer return null, so construction throws
            // here rather than at first use.
            _connectionString = ConfigurationManager.ConnectionStrings["Connection"].ConnectionString;
        }

        public IDbConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new MySql.Data.MySqlClient.MySqlConnection(_connectionString);
                }

                if (_connection.State != ConnectionState.Open)
                {
                    _connection.Open();
                }

                return _connection;
            }
        }

        public void Dispose()
        {
            if (_connection != null && _connection.State == ConnectionState.Open)
            {
                _connection.Close();
            }
        }
    }
}
