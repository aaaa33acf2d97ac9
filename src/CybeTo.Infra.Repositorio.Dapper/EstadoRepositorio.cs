/*
 * Searches the estado table by example. BuscarComFiltros selects from the table, appends the WHERE
 * fragment that CreateSearchFilter builds from an Estado filter, and runs it through Dapper on the
 * inherited Conn with the same filter as parameter source. Ids, AreaKM and AliquotaIva above zero
 * become equality conditions. EstadoSigla and EstadoNome, when non-empty, become substring LIKE
 * conditions. They are all joined with AND, and a null or empty filter returns every row.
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
    public class EstadoRepositorio : Repositorio<Estado>, IEstadoRepositorio
    {
        public EstadoRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Estado> BuscarComFiltros(Estado estadoSearchFilter, IDbTransaction transaction = null)
        {
            var sql = new StringBuilder();
            sql.Append(" SELECT * FROM estado ");

            string dapperFilter = CreateSearchFilter(estadoSearchFilter);

            sql.Append(dapperFilter);

            // The parameter names in the clause must match Estado's property names for Dapper to
            // bind them.
            return Conn.Query<Estado>(sql.ToString(), estadoSearchFilter, transaction);
        }
        private string CreateSearchFilter(Estado estadoSearchFilter)
        {
            IList<string> filtros = new List<string>();
            string dapperFilter = string.Empty;
            if (estadoSearchFilter != null)
            {
                // Values of zero or below are treated as unset and add no condition.
                if (estadoSearchFilter.idEstado > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("estado.idEstado = @idEstado");
                }

                if (estadoSearchFilter.IdPais > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("estado.IdPais = @IdPais");
                }

                if (estadoSearchFilter.IdRegiaoEstado > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("estado.IdRegiaoEstado = @IdRegiaoEstado");
                }

                // Sigla is matched by substring, so a single letter matches every state whose
                // sigla contains that letter.
                if (!string.IsNullOrEmpty(estadoSearchFilter.EstadoSigla))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("estado.EstadoSigla like '%' @EstadoSigla '%'");
                }

                if (!string.IsNullOrEmpty(estadoSearchFilter.EstadoNome))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("estado.EstadoNome like '%' @EstadoNome '%'");
                }

                // AreaKM and AliquotaIva are compared with '=', so the filter value must equal the
                // stored value exactly; a zero value cannot be searched for.
                if (estadoSearchFilter.AreaKM > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("estado.AreaKM = @AreaKM");
                }

                if (estadoSearchFilter.AliquotaIva > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("estado.AliquotaIva = @AliquotaIva");
                }

                // Example: IdPais 1 and EstadoNome "Sul" give ' where estado.IdPais = @IdPais AND
                // estado.EstadoNome like '%' @EstadoNome '%''.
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
