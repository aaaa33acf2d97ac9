/*
 * Searches the municipio table by identifier, state and a name fragment, building the WHERE text
 * from the filled fields of a Municipio filter and letting Dapper bind the values from it. Fields
 * are combined with AND; a null filter, or one with nothing set, returns every row.
 */
using System.Text;
using Dapper;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Infra.Contexto.Interfaces;
using CybeTo.Infra.Repositorio.Dapper.Comum;

namespace CybeTo.Infra.Repositorio.Dapper
{
    public class MunicipioRepositorio : Repositorio<Municipio>, IMunicipioRepositorio
    {
        public MunicipioRepositorio(IDapperContexto context) : base(context)
        {}

        public IEnumerable<Municipio> BuscarComFiltros(Municipio municipioSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(" SELECT * FROM municipio ");
            string filter = CreateSearchFilter(municipioSearchFilter);
            sql.Append(filter);

            // Dapper binds @idIBGE, @IdEstado and @MunicipioNome from the filter's properties of
            // those names.
            return Conn.Query<Municipio>(sql.ToString(), municipioSearchFilter, transaction);
        }

        private string CreateSearchFilter(Municipio municipioSearchFilter)
        {
            IList<string> filters = new List<string>();
            string filter = string.Empty;

            if(municipioSearchFilter != null)
            {
                // Zero or negative identifiers count as unset and add no test.
                if(municipioSearchFilter.idIBGE > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("municipio.idIBGE = @idIBGE");
                }

                if(municipioSearchFilter.IdEstado > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("municipio.IdEstado = @IdEstado");
                }

                // A null or empty name adds no test; unlike the numeric fields, this one is a text
                // match rather than equality.
                if(!string.IsNullOrEmpty(municipioSearchFilter.MunicipioNome))
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     // The name is sent as the @MunicipioNome parameter, not spliced into the
                     // text. Where the database joins adjacent strings into one pattern, the '%'
                     // literals on each side give a contains match, so "Paulo" finds names with
                     // Paulo anywhere in them.
                     filters.Add("municipio.MunicipioNome like '%' @MunicipioNome '%'");
                }


                if(filters.Count > 0)
                {
                    filters.Insert(0, " where ");
                    filter = string.Join("", filters);
                }
            }
            return filter;
        }
    }
}
