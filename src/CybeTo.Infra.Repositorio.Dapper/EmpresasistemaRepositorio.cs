/*
 * Looks up empresasistema rows by example. BuscarComFiltros selects from the table, appends the
 * WHERE fragment that CreateSearchFilter builds from the filter's three id properties, and runs it
 * through Dapper on the inherited Conn. The same filter object supplies @idempresasistema,
 * @idempresa and @idsistema. Each id above zero becomes an equality condition joined with AND,
 * while zero ids or a null filter leave the table unfiltered.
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
    public class EmpresasistemaRepositorio : Repositorio<Empresasistema>, IEmpresasistemaRepositorio
    {
        public EmpresasistemaRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Empresasistema> BuscarComFiltros(Empresasistema empresasistemaSearchFilter, IDbTransaction transaction = null)
        {
            var sql = new StringBuilder();
            sql.Append(" SELECT * FROM empresasistema ");

            string dapperFilter = CreateSearchFilter(empresasistemaSearchFilter);

            sql.Append(dapperFilter);

            // The @names in the clause must match the filter's property names for Dapper to bind
            // them.
            return Conn.Query<Empresasistema>(sql.ToString(), empresasistemaSearchFilter, transaction);
        }
        private string CreateSearchFilter(Empresasistema empresasistemaSearchFilter)
        {
            IList<string> filtros = new List<string>();
            string dapperFilter = string.Empty;
            if (empresasistemaSearchFilter != null)
            {
                // Ids of zero or below mean any value. For example, idempresa 3 alone yields '
                // where empresasistema.idempresa = @idempresa'.
                if (empresasistemaSearchFilter.idempresasistema > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresasistema.idempresasistema = @idempresasistema");
                }

                if (empresasistemaSearchFilter.idempresa > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresasistema.idempresa = @idempresa");
                }

                if (empresasistemaSearchFilter.idsistema > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresasistema.idsistema = @idsistema");
                }

                // ' where ' is placed in front only when a condition was added; otherwise the
                // empty string is returned.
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
