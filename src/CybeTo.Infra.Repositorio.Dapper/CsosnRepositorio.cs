/*
 * Searches the csosn table with Dapper, using a Csosn object as the optional criteria and as the
 * source of named parameters. CreateSearchFilter builds a where clause from a positive CSOSN code,
 * matched exactly, and a non-empty description, matched with LIKE, joined by AND. BuscarComFiltros
 * appends the clause to a full-table SELECT, and an empty clause returns all rows.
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
    public class CsosnRepositorio : Repositorio<Csosn>, ICsosnRepositorio
    {
        public CsosnRepositorio(IDapperContexto context) : base(context)
        { }

        public IEnumerable<Csosn> BuscarComFiltros(Csosn csosnSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT * FROM csosn ");

            string searchFilter = CreateSearchFilter(csosnSearchFilter);
            sb.Append(searchFilter);
            return Conn.Query<Csosn>(sb.ToString(), csosnSearchFilter, transaction);
        }

        private string CreateSearchFilter(Csosn csosnSearchFilter)
        {
            var conditions = new List<string>();
            string searchFilter = string.Empty;

            if (csosnSearchFilter != null)
            {
                // The code filters only when it is greater than zero, so zero matches any code.
                if (csosnSearchFilter.CSOSN > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("csosn.CSOSN = @CSOSN");
                }
                if (!string.IsNullOrEmpty(csosnSearchFilter.CSOSNDescricao))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("csosn.CSOSNDescricao like '%' @CSOSNDescricao '%'");
                }
                // For example, CSOSN 5 with no description gives " where csosn.CSOSN = @CSOSN".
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
