/*
 * Looks up regiaoestado rows matching the fields set on a sample Regiaoestado. BuscarComFiltros
 * writes a SELECT of every column, appends the clause CreateSearchFilter builds from the sample,
 * and runs it through Dapper with that same sample as the parameter object, so each @name in the
 * clause reads the property of that name.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Infra.Contexto.Interfaces;
using CybeTo.Infra.Repositorio.Dapper.Comum;
using Dapper;
using System.Data;
using System.Collections.Generic;
using System.Text;

namespace CybeTo.Infra.Repositorio.Dapper
{
    public class RegiaoestadoRepositorio : Repositorio<Regiaoestado>, IRegiaoestadoRepositorio
    {
        public RegiaoestadoRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Regiaoestado> BuscarComFiltros(Regiaoestado regiaoestadoSearchFilter, IDbTransaction transaction = null)
        {
            var sSql = new System.Text.StringBuilder();

            sSql.Append(" SELECT * FROM regiaoestado ");
            string sWhere = CreateSearchFilter(regiaoestadoSearchFilter);
            sSql.Append(sWhere);

            // Buffered, so all rows are read into memory before returning; a non-null transaction
            // makes the query run inside it.
            return Conn.Query<Regiaoestado>(sSql.ToString(), regiaoestadoSearchFilter, transaction, buffered: true);
        }

        private string CreateSearchFilter(Regiaoestado regiaoestadoSearchFilter)
        {
            IList<string> filters = new List<string>();
            string value = string.Empty;

            if (regiaoestadoSearchFilter != null)
            {
                if (regiaoestadoSearchFilter.idRegiaoEstado > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"regiaoestado.idRegiaoEstado = @idRegiaoEstado");
                }

                if (!string.IsNullOrEmpty(regiaoestadoSearchFilter.RegiaoEstadoNome))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("regiaoestado.RegiaoEstadoNome like '%' @RegiaoEstadoNome '%'");
                }
                if (filters.Count > 0 )
                {
                    // With id 3 and a name set, the list joins to " where
                    // regiaoestado.idRegiaoEstado = @idRegiaoEstado AND
                    // regiaoestado.RegiaoEstadoNome like ...", while no criteria leave the empty
                    // string and every row comes back.
                    filters.Insert(0, " where ");
                    value = string.Join("", filters);
                }
            }
            return value;
        }
    }
}
