/*
 * Searches the sistema table by example on its id and name. BuscarComFiltros joins a SELECT of all
 * columns with the clause CreateSearchFilter builds and lets Dapper bind @idsistema and
 * @sistemanome from the same sample.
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
    public class SistemaRepositorio : Repositorio<Sistema>, ISistemaRepositorio
    {
        public SistemaRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Sistema> BuscarComFiltros(Sistema sistemaSearchFilter, IDbTransaction transaction = null)
        {
            var sSql = new System.Text.StringBuilder();

            sSql.Append(" SELECT * FROM sistema ");
            string sWhere = CreateSearchFilter(sistemaSearchFilter);
            sSql.Append(sWhere);

            // buffered: true reads every row before returning, so the caller gets a fully loaded
            // list.
            return Conn.Query<Sistema>(sSql.ToString(), sistemaSearchFilter, transaction, buffered: true);
        }

        private string CreateSearchFilter(Sistema sistemaSearchFilter)
        {
            IList<string> filters = new List<string>();
            string value = string.Empty;

            if (sistemaSearchFilter != null)
            {
                // An id above zero narrows to an exact row; zero or less leaves the id out.
                if (sistemaSearchFilter.idsistema > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"sistema.idsistema = @idsistema");
                }

                if (!string.IsNullOrEmpty(sistemaSearchFilter.sistemanome))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    // A name fragment matches anywhere inside sistemanome.
                    filters.Add("sistema.sistemanome like '%' @sistemanome '%'");
                }
                if (filters.Count > 0 )
                {
                    // With both set the result is " where sistema.idsistema = @idsistema AND
                    // sistema.sistemanome like '%' @sistemanome '%'".
                    filters.Insert(0, " where ");
                    value = string.Join("", filters);
                }
            }
            return value;
        }
    }
}
