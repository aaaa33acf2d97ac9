/*
 * Searches regimeempresa by example, filtering on id, CRT and name when the sample sets them.
 * BuscarComFiltros joins a SELECT of all columns with the clause from CreateSearchFilter and hands
 * the sample to Dapper as the source of the @ parameters, returning the rows fully read.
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
    public class RegimeempresaRepositorio : Repositorio<Regimeempresa>, IRegimeempresaRepositorio
    {
        public RegimeempresaRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Regimeempresa> BuscarComFiltros(Regimeempresa regimeempresaSearchFilter, IDbTransaction transaction = null)
        {
            var sSql = new System.Text.StringBuilder();

            sSql.Append(" SELECT * FROM regimeempresa ");
            string sWhere = CreateSearchFilter(regimeempresaSearchFilter);
            sSql.Append(sWhere);

            return Conn.Query<Regimeempresa>(sSql.ToString(), regimeempresaSearchFilter, transaction, buffered: true);
        }

        private string CreateSearchFilter(Regimeempresa regimeempresaSearchFilter)
        {
            IList<string> filters = new List<string>();
            string value = string.Empty;

            if (regimeempresaSearchFilter != null)
            {
                if (regimeempresaSearchFilter.idRegimeEmpresa > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"regimeempresa.idRegimeEmpresa = @idRegimeEmpresa");
                }

                // Like the id, a CRT of zero or less is ignored, so rows whose CRT is 0 cannot be
                // singled out through this filter.
                if (regimeempresaSearchFilter.CRT > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"regimeempresa.CRT = @CRT");
                }

                if (!string.IsNullOrEmpty(regimeempresaSearchFilter.RegimeEmpresaNome))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("regimeempresa.RegimeEmpresaNome like '%' @RegimeEmpresaNome '%'");
                }
                if (filters.Count > 0 )
                {
                    // With all three fields set the list holds three criteria and two ANDs; the
                    // where goes in front, giving six pieces joined with nothing between them.
                    filters.Insert(0, " where ");
                    value = string.Join("", filters);
                }
            }
            // Empty when the sample is null or sets nothing, leaving the SELECT without a where.
            return value;
        }
    }
}
