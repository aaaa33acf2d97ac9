/*
 * Searches the cstipi table with Dapper. A Cstipi object carries the optional criteria and, by
 * property name, the values for the @ placeholders. CreateSearchFilter builds the WHERE clause:
 * equality for a positive IdCSTIPI, and LIKE for non-empty CSTIPI or description text, joined by
 * AND. BuscarComFiltros appends the clause to a full-table SELECT.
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
    public class CstipiRepositorio : Repositorio<Cstipi>, ICstipiRepositorio
    {
        public CstipiRepositorio(IDapperContexto context) : base(context)
        { }

        /// <summary>
        /// An empty clause, from a null filter or unset fields, returns the whole table. The
        /// transaction is optional.
        /// </summary>
        public IEnumerable<Cstipi> BuscarComFiltros(Cstipi cstipiSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT * FROM cstipi ");

            string searchFilter = CreateSearchFilter(cstipiSearchFilter);
            sb.Append(searchFilter);
            return Conn.Query<Cstipi>(sb.ToString(), cstipiSearchFilter, transaction);
        }

        private string CreateSearchFilter(Cstipi cstipiSearchFilter)
        {
            var conditions = new List<string>();
            string searchFilter = string.Empty;

            if (cstipiSearchFilter != null)
            {
                if (cstipiSearchFilter.IdCSTIPI > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("cstipi.IdCSTIPI = @IdCSTIPI");
                }
                if (!string.IsNullOrEmpty(cstipiSearchFilter.CSTIPI))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    // The code string is matched with LIKE between '%' literals; a null or empty
                    // string is skipped.
                    conditions.Add("cstipi.CSTIPI like '%' @CSTIPI '%'");
                }
                if (!string.IsNullOrEmpty(cstipiSearchFilter.CSTIPIDescricao))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("cstipi.CSTIPIDescricao like '%' @CSTIPIDescricao '%'");
                }
                // For example, only CSTIPIDescricao set gives " where cstipi.CSTIPIDescricao like
                // '%' @CSTIPIDescricao '%'".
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
