/*
 * Looks up empresausuario rows by example. BuscarComFiltros selects from the table, appends the
 * WHERE fragment that CreateSearchFilter builds from idempresausuario, idusuario and idempresa,
 * and runs it through Dapper on the inherited Conn. The same filter object supplies the parameter
 * values. Each id above zero becomes an equality condition joined with AND, and a null filter or
 * all-zero ids return the whole table.
 */
using System.Text;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Infra.Contexto.Interfaces;
using CybeTo.Infra.Repositorio.Dapper.Comum;
using Dapper;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Infra.Repositorio.Dapper
{
    public class EmpresausuarioRepositorio : Repositorio<Empresausuario>, IEmpresausuarioRepositorio
    {
        public EmpresausuarioRepositorio(IDapperContexto context) : base(context)
        {
        }

        /// <summary>
        /// A filter with only idusuario set returns every row for that id. The optional transaction
        /// lets the read share a transaction the caller already opened.
        /// </summary>
        public IEnumerable<Empresausuario> BuscarComFiltros(Empresausuario empresausuarioSearchFilter, IDbTransaction transaction = null)
        {
            var sql = new StringBuilder();
            sql.Append(" SELECT * FROM empresausuario ");

            string dapperFilter = CreateSearchFilter(empresausuarioSearchFilter);

            sql.Append(dapperFilter);

            // Dapper binds @idempresausuario and the other names from the filter's properties of
            // the same name.
            return Conn.Query<Empresausuario>(sql.ToString(), empresausuarioSearchFilter, transaction);
        }
        private string CreateSearchFilter(Empresausuario empresausuarioSearchFilter)
        {
            IList<string> filtros = new List<string>();
            string dapperFilter = string.Empty;
            if (empresausuarioSearchFilter != null)
            {
                // Zero or negative ids add no condition, so they cannot be searched for.
                if (empresausuarioSearchFilter.idempresausuario > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresausuario.idempresausuario = @idempresausuario");
                }

                if (empresausuarioSearchFilter.idusuario > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresausuario.idusuario = @idusuario");
                }

                if (empresausuarioSearchFilter.idempresa > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresausuario.idempresa = @idempresa");
                }

                // Example: idusuario 2 and idempresa 7 give ' where empresausuario.idusuario =
                // @idusuario AND empresausuario.idempresa = @idempresa'.
                if (filtros.Count > 0)
                {
                    filtros.Insert(0, " where ");
                    dapperFilter = string.Join("", filtros);
                }
            }
            return dapperFilter;
        }
    }
}
