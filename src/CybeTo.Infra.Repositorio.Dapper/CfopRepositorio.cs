/*
 * Searches the cfop table with Dapper, using a Cfop object both as the set of optional criteria
 * and as the parameter source. CreateSearchFilter adds an exact match on IdCFOP when it is
 * positive and a LIKE condition for each non-empty text field. It joins these with AND behind a
 * leading where, and BuscarComFiltros appends that clause to a full-table SELECT.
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
    public class CfopRepositorio : Repositorio<Cfop>, ICfopRepositorio
    {
        public CfopRepositorio(IDapperContexto context) : base(context)
        { }

        /// <summary>
        /// A null filter, or one with no usable field, returns the whole table. If a transaction is
        /// given, it is handed to the query.
        /// </summary>
        public IEnumerable<Cfop> BuscarComFiltros(Cfop cfopSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT * FROM cfop ");

            string searchFilter = CreateSearchFilter(cfopSearchFilter);
            sb.Append(searchFilter);
            return Conn.Query<Cfop>(sb.ToString(), cfopSearchFilter, transaction);
        }

        private string CreateSearchFilter(Cfop cfopSearchFilter)
        {
            var conditions = new List<string>();
            string searchFilter = string.Empty;

            if (cfopSearchFilter != null)
            {
                if (cfopSearchFilter.IdCFOP > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("cfop.IdCFOP = @IdCFOP");
                }
                if (!string.IsNullOrEmpty(cfopSearchFilter.CFOP))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    // Text fields are compared with LIKE, with the bound value placed between '%'
                    // literals, rather than by equality. A null or empty string adds no condition.
                    conditions.Add("cfop.CFOP like '%' @CFOP '%'");
                }
                if (!string.IsNullOrEmpty(cfopSearchFilter.CFOPDescricao))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("cfop.CFOPDescricao like '%' @CFOPDescricao '%'");
                }
                if (!string.IsNullOrEmpty(cfopSearchFilter.CFOPAplicacao))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("cfop.CFOPAplicacao like '%' @CFOPAplicacao '%'");
                }
                // For example, IdCFOP 0 and CFOPDescricao "abc" give " where cfop.CFOPDescricao
                // like '%' @CFOPDescricao '%'", because the zero id is skipped.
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
