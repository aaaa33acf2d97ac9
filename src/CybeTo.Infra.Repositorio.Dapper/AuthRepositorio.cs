/*
 * Checks a login against the cloudnfesatcfe.usuario table. Login rejects input that lacks an email
 * or a password before it touches the database. CreateSearchFilter then turns the credentials into
 * an AND-joined WHERE clause, and the query result is read as a single boolean.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Infra.Contexto.Interfaces;
using CybeTo.Infra.Repositorio.Dapper.Comum;
using Dapper;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CybeTo.Infra.Repositorio.Dapper
{
    public class AuthRepositorio : Repositorio<Login>, IAuthRepositorio
    {
        public AuthRepositorio(IDapperContexto context) : base(context)
        { }

        public bool Login(Login login)
        {
            // Both fields are required at this point, so the filter builder always receives two
            // non-empty values when Login calls it.
            if (login == null || string.IsNullOrEmpty(login.Email) || string.IsNullOrEmpty(login.Password))
                return false;

            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT * FROM cloudnfesatcfe.usuario ");

            string searchFilter = CreateSearchFilter(login);
            sb.Append(searchFilter);
            // Dapper maps the first column of each returned row to bool. FirstOrDefault yields
            // false when no row matches.
            return Conn.Query<bool>(sb.ToString(), login).FirstOrDefault();
        }

        private string CreateSearchFilter(Login login)
        {
            var conditions = new List<string>();
            string searchFilter = string.Empty;

            if (login != null)
            {
                if (!string.IsNullOrEmpty(login.Email))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("usuario.UsuarioEmail = @UsuarioEmail");
                }
                if (!string.IsNullOrEmpty(login.Password))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("usuario.UsuarioSenha = @UsuarioSenha");
                }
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
