/*
 * Searches the cstcofins table with Dapper. A Cstcofins object serves both as the optional
 * criteria and as the parameter source, matched to the placeholders by property name.
 * CreateSearchFilter adds an exact match for a positive idCSTCOFINS and a LIKE match for each
 * non-empty code or description text, joining them with AND behind where. BuscarComFiltros appends
 * that clause to a full-table SELECT.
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
    public class CstcofinsRepositorio : Repositorio<Cstcofins>, ICstcofinsRepositorio
    {
        public CstcofinsRepositorio(IDapperContexto context) : base(context)
        { }

        /// <summary>
        /// Null or empty criteria produce no clause, so the whole table is returned. The
        /// transaction is optional.
        /// </summary>
        public IEnumerable<Cstcofins> BuscarComFiltros(Cstcofins cstcofinsSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT * FROM cstcofins ");

            string searchFilter = CreateSearchFilter(cstcofinsSearchFilter);
            sb.Append(searchFilter);
            return Conn.Query<Cstcofins>(sb.ToString(), cstcofinsSearchFilter, transaction);
        }

        private string CreateSearchFilter(Cstcofins cstcofinsSearchFilter)
        {
            var conditions = new List<string>();
            string searchFilter = string.Empty;

            if (cstcofinsSearchFilter != null)
            {
                if (cstcofinsSearchFilter.idCSTCOFINS > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("cstcofins.idCSTCOFINS = @idCSTCOFINS");
                }
                if (!string.IsNullOrEmpty(cstcofinsSearchFilter.CSTCOFINS))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    // The code is text here and is matched with LIKE between '%' literals, not by
                    // equality.
                    conditions.Add("cstcofins.CSTCOFINS like '%' @CSTCOFINS '%'");
                }
                if (!string.IsNullOrEmpty(cstcofinsSearchFilter.CSTCOFINSDescricao))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("cstcofins.CSTCOFINSDescricao like '%' @CSTCOFINSDescricao '%'");
                }
                // For example, setting only CSTCOFINSDescricao gives " where
                // cstcofins.CSTCOFINSDescricao like '%' @CSTCOFINSDescricao '%'".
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
