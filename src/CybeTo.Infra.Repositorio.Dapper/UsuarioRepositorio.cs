/*
 * Searches usuario rows by example. BuscarComFiltros joins a SELECT of all columns with the clause
 * from CreateSearchFilter and gives Dapper the sample Usuario, whose properties supply @idUsuario,
 * @UsuarioEmail and the other parameters by name. Setting idUsuario 7 and UsuarioNome yields "
 * where usuario.idUsuario = @idUsuario AND usuario.UsuarioNome like '%' @UsuarioNome '%'", with
 * the values bound rather than written into the SQL.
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
    public class UsuarioRepositorio : Repositorio<Usuario>, IUsuarioRepositorio
    {
        public UsuarioRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Usuario> BuscarComFiltros(Usuario usuarioSearchFilter, IDbTransaction transaction = null)
        {
            var sSql = new System.Text.StringBuilder();

            sSql.Append(" SELECT * FROM usuario ");
            string sWhere = CreateSearchFilter(usuarioSearchFilter);
            sSql.Append(sWhere);

            // The result is read in full before returning; pass a transaction to run the query
            // inside it.
            return Conn.Query<Usuario>(sSql.ToString(), usuarioSearchFilter, transaction, buffered: true);
        }

        /// <summary>
        /// Numeric fields greater than zero and the password match exactly; other non-empty strings
        /// match as substrings. The criteria are joined with " AND " after " where ".
        /// </summary>
        private string CreateSearchFilter(Usuario usuarioSearchFilter)
        {
            IList<string> filters = new List<string>();
            string value = string.Empty;

            if (usuarioSearchFilter != null)
            {
                // The order of these checks sets the order of the criteria, so an id-only search
                // reads " where usuario.idUsuario = @idUsuario".
                if (usuarioSearchFilter.idUsuario > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"usuario.idUsuario = @idUsuario");
                }

                // Because the e-mail is a fragment, a partial address can match more than one
                // user.
                if (!string.IsNullOrEmpty(usuarioSearchFilter.UsuarioEmail))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("usuario.UsuarioEmail like '%' @UsuarioEmail '%'");
                }

                if (!string.IsNullOrEmpty(usuarioSearchFilter.UsuarioSenha))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    // Unlike the other text fields, the password matches only as a whole.
                    filters.Add("usuario.UsuarioSenha = @UsuarioSenha");
                }

                // UsuarioAtivo and UsuarioExcluido filter only when positive, so a sample holding
                // 0 in them returns rows of any value there.
                if (usuarioSearchFilter.UsuarioAtivo > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"usuario.UsuarioAtivo = @UsuarioAtivo");
                }

                if (usuarioSearchFilter.UsuarioExcluido > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"usuario.UsuarioExcluido = @UsuarioExcluido");
                }

                if (!string.IsNullOrEmpty(usuarioSearchFilter.UsuarioNome))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("usuario.UsuarioNome like '%' @UsuarioNome '%'");
                }

                if (!string.IsNullOrEmpty(usuarioSearchFilter.UsuarioWhatsApp))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("usuario.UsuarioWhatsApp like '%' @UsuarioWhatsApp '%'");
                }

                if (!string.IsNullOrEmpty(usuarioSearchFilter.UsuarioFoto))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("usuario.UsuarioFoto like '%' @UsuarioFoto '%'");
                }

                if (!string.IsNullOrEmpty(usuarioSearchFilter.UsuarioMensagem))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("usuario.UsuarioMensagem like '%' @UsuarioMensagem '%'");
                }
                if (filters.Count > 0 )
                {
                    // The where is put in front only after all criteria are gathered, since until
                    // then it is unknown whether any exist.
                    filters.Insert(0, " where ");
                    value = string.Join("", filters);
                }
            }
            // Empty for a null or blank sample, which returns every usuario row.
            return value;
        }
    }
}
