/*
 * Searches the csticms table with Dapper, treating a Csticms object as optional criteria whose
 * properties also bind the @ placeholders. CreateSearchFilter adds an equality test when IdCstIcms
 * is positive and a LIKE test for each non-empty CSTICMS or description string, joining them with
 * AND behind where. BuscarComFiltros appends that clause to a full-table SELECT and runs it.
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
    public class CsticmsRepositorio : Repositorio<Csticms>, ICsticmsRepositorio
    {
        public CsticmsRepositorio(IDapperContexto context) : base(context)
        { }

        /// <summary>
        /// Returns every row when the filter is null or nothing in it is set. Any transaction given
        /// is passed to the query.
        /// </summary>
        public IEnumerable<Csticms> BuscarComFiltros(Csticms csticmsSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT * FROM csticms ");

            string searchFilter = CreateSearchFilter(csticmsSearchFilter);
            sb.Append(searchFilter);
            return Conn.Query<Csticms>(sb.ToString(), csticmsSearchFilter, transaction);
        }

        private string CreateSearchFilter(Csticms csticmsSearchFilter)
        {
            var conditions = new List<string>();
            string searchFilter = string.Empty;

            if (csticmsSearchFilter != null)
            {
                // A zero or negative id adds no condition.
                if (csticmsSearchFilter.IdCstIcms > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("csticms.IdCstIcms = @IdCstIcms");
                }
                if (!string.IsNullOrEmpty(csticmsSearchFilter.CSTICMS))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("csticms.CSTICMS like '%' @CSTICMS '%'");
                }
                if (!string.IsNullOrEmpty(csticmsSearchFilter.CSTICMSDescricao))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("csticms.CSTICMSDescricao like '%' @CSTICMSDescricao '%'");
                }
                // For example, IdCstIcms 4 and CSTICMS "abc" give " where csticms.IdCstIcms =
                // @IdCstIcms AND csticms.CSTICMS like '%' @CSTICMS '%'".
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
