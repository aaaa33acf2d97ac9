/*
 * Searches the regiaopais table by example: BuscarComFiltros appends to a SELECT of all columns
 * the clause that CreateSearchFilter derives from the sample Regiaopais, then lets Dapper fill
 * @idRegiaoPais and @RegiaoPaisNome from that sample's properties.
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
    public class RegiaopaisRepositorio : Repositorio<Regiaopais>, IRegiaopaisRepositorio
    {
        public RegiaopaisRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Regiaopais> BuscarComFiltros(Regiaopais regiaopaisSearchFilter, IDbTransaction transaction = null)
        {
            var sSql = new System.Text.StringBuilder();

            sSql.Append(" SELECT * FROM regiaopais ");
            string sWhere = CreateSearchFilter(regiaopaisSearchFilter);
            sSql.Append(sWhere);

            return Conn.Query<Regiaopais>(sSql.ToString(), regiaopaisSearchFilter, transaction, buffered: true);
        }

        private string CreateSearchFilter(Regiaopais regiaopaisSearchFilter)
        {
            IList<string> filters = new List<string>();
            string value = string.Empty;

            if (regiaopaisSearchFilter != null)
            {
                // An id of zero or less, as on a new entity, adds no criterion.
                if (regiaopaisSearchFilter.idRegiaoPais > 0)
                {
                    // AND is only added after an existing criterion, so the separators sit between
                    // criteria and the final join needs no delimiter.
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"regiaopais.idRegiaoPais = @idRegiaoPais");
                }

                if (!string.IsNullOrEmpty(regiaopaisSearchFilter.RegiaoPaisNome))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    // The '%' on both sides of the parameter make the name match anywhere inside
                    // the column rather than as a whole.
                    filters.Add("regiaopais.RegiaoPaisNome like '%' @RegiaoPaisNome '%'");
                }
                if (filters.Count > 0 )
                {
                    filters.Insert(0, " where ");
                    value = string.Join("", filters);
                }
            }
            return value;
        }
    }
}
