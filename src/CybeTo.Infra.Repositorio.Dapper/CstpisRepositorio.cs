/*
 * Searches the cstpis table with Dapper, with a Cstpis object acting as the optional criteria and
 * as the named-parameter source. CreateSearchFilter adds equality on a positive idCSTPIS and a
 * LIKE test for each non-empty CSTPIS or description string, joins them with AND and puts where in
 * front. BuscarComFiltros appends this to a full-table SELECT and runs it.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Infra.Contexto.Interfaces;
using CybeTo.Infra.Repositorio.Dapper.Comum;
using Dapper;
using DapperExtensions;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace CybeTo.Infra.Repositorio.Dapper
{
    public class CstpisRepositorio : Repositorio<Cstpis>, ICstpisRepositorio
    {
        public CstpisRepositorio(IDapperContexto context) : base(context)
        { }

        /// <summary>
        /// A null filter, or one with no set field, yields no clause and so every row. The optional
        /// transaction reaches the query unchanged.
        /// </summary>
        public IEnumerable<Cstpis> BuscarComFiltros(Cstpis cstpisSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT * FROM cstpis ");

            string searchFilter = CreateSearchFilter(cstpisSearchFilter);
            sb.Append(searchFilter);
            return Conn.Query<Cstpis>(sb.ToString(), cstpisSearchFilter, transaction);
        }

        private string CreateSearchFilter(Cstpis cstpisSearchFilter)
        {
            var conditions = new List<string>();
            string searchFilter = string.Empty;

            if (cstpisSearchFilter != null)
            {
                // Only an id above zero adds a condition.
                if (cstpisSearchFilter.idCSTPIS > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("cstpis.idCSTPIS = @idCSTPIS");
                }
                if (!string.IsNullOrEmpty(cstpisSearchFilter.CSTPIS))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("cstpis.CSTPIS like '%' @CSTPIS '%'");
                }
                if (!string.IsNullOrEmpty(cstpisSearchFilter.CSTPISDescricao))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("cstpis.CSTPISDescricao like '%' @CSTPISDescricao '%'");
                }
                // For example, idCSTPIS 7 and CSTPISDescricao "abc" give " where cstpis.idCSTPIS =
                // @idCSTPIS AND cstpis.CSTPISDescricao like '%' @CSTPISDescricao '%'".
                if (conditions.Count > 0)
                {
                    conditions.Insert(0, " where ");
                    searchFilter = string.Join("", conditions);
                }
            }

            return searchFilter;
        }
    }
}
