/*
 * Searches unidade rows by example. BuscarComFiltros joins a SELECT of all columns to the clause
 * built by CreateSearchFilter and runs it with the sample Unidade as Dapper's parameter object, so
 * the values stay out of the SQL text. An id or flag counts only above zero and compares with =,
 * and a text field counts when non-empty and matches as a fragment.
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
    public class UnidadeRepositorio : Repositorio<Unidade>, IUnidadeRepositorio
    {
        public UnidadeRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Unidade> BuscarComFiltros(Unidade unidadeSearchFilter, IDbTransaction transaction = null)
        {
            var sSql = new System.Text.StringBuilder();

            sSql.Append(" SELECT * FROM unidade ");
            string sWhere = CreateSearchFilter(unidadeSearchFilter);
            sSql.Append(sWhere);

            // Buffered, so the rows are read in full before the method returns.
            return Conn.Query<Unidade>(sSql.ToString(), unidadeSearchFilter, transaction, buffered: true);
        }

        private string CreateSearchFilter(Unidade unidadeSearchFilter)
        {
            IList<string> filters = new List<string>();
            string value = string.Empty;

            if (unidadeSearchFilter != null)
            {
                if (unidadeSearchFilter.idUnidade > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"unidade.idUnidade = @idUnidade");
                }

                // A fragment of the abbreviation is enough, so short inputs can match several
                // rows.
                if (!string.IsNullOrEmpty(unidadeSearchFilter.UnidadeSigla))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("unidade.UnidadeSigla like '%' @UnidadeSigla '%'");
                }

                if (!string.IsNullOrEmpty(unidadeSearchFilter.UnidadeNome))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("unidade.UnidadeNome like '%' @UnidadeNome '%'");
                }

                if (!string.IsNullOrEmpty(unidadeSearchFilter.UnidadeUsuarioCadastro))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    // UnidadeUsuarioCadastro is matched the same way, as text inside the stored
                    // value.
                    filters.Add("unidade.UnidadeUsuarioCadastro like '%' @UnidadeUsuarioCadastro '%'");
                }

                if (unidadeSearchFilter.UnidadeAtivo > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"unidade.UnidadeAtivo = @UnidadeAtivo");
                }

                // The UsuarioExcluido column of unidade is used as it stands; 0 adds no criterion,
                // as with UnidadeAtivo above.
                if (unidadeSearchFilter.UsuarioExcluido > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"unidade.UsuarioExcluido = @UsuarioExcluido");
                }
                // No criteria leave value empty, and the SELECT then returns every unidade row.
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
