/*
 * Searches the endereco table by example. BuscarComFiltros selects from the table, appends the
 * WHERE fragment that CreateSearchFilter builds from an Endereco filter, and runs it through
 * Dapper on the inherited Conn, binding parameters from the same filter. Four id properties give
 * exact matches when above zero. Five text properties (cep, logradouro, complemento, numero and
 * bairro) give substring LIKE matches when non-empty. All conditions are joined with AND, and a
 * null or empty filter returns every row.
 */
using System.Text;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Infra.Contexto.Interfaces;
using CybeTo.Infra.Repositorio.Dapper.Comum;
using Dapper;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Infra.Repositorio.Dapper
{
    public class EnderecoRepositorio : Repositorio<Endereco>, IEnderecoRepositorio
    {
        public EnderecoRepositorio(IDapperContexto context) : base(context)
        {
        }

        /// <summary>
        /// Returns rows matching every populated property; the optional transaction is passed
        /// through to Dapper unchanged.
        /// </summary>
        public IEnumerable<Endereco> BuscarComFiltros(Endereco enderecoSearchFilter, IDbTransaction transaction = null)
        {
            var sql = new StringBuilder();
            sql.Append(" SELECT * FROM endereco ");

            string dapperFilter = CreateSearchFilter(enderecoSearchFilter);

            sql.Append(dapperFilter);

            // Each @name in the clause must equal a property name on Endereco for Dapper to supply
            // its value.
            return Conn.Query<Endereco>(sql.ToString(), enderecoSearchFilter, transaction);
        }
        private string CreateSearchFilter(Endereco enderecoSearchFilter)
        {
            IList<string> filtros = new List<string>();
            string dapperFilter = string.Empty;
            // A null filter skips all checks and yields an unfiltered query.
            if (enderecoSearchFilter != null)
            {
                // Ids count only when above zero; idempresa 4 alone, for example, produces ' where
                // endereco.idempresa = @idempresa'.
                if (enderecoSearchFilter.idendereco > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("endereco.idendereco = @idendereco");
                }

                if (enderecoSearchFilter.idibge > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("endereco.idibge = @idibge");
                }

                if (enderecoSearchFilter.idcontador > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("endereco.idcontador = @idcontador");
                }

                if (enderecoSearchFilter.idempresa > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("endereco.idempresa = @idempresa");
                }

                // cep is matched as text containing the value, so cep "010" matches any stored cep
                // with 010 anywhere in it, not only at the start.
                if (!string.IsNullOrEmpty(enderecoSearchFilter.cep))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("endereco.cep like '%' @cep '%'");
                }

                if (!string.IsNullOrEmpty(enderecoSearchFilter.logradouro))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("endereco.logradouro like '%' @logradouro '%'");
                }

                if (!string.IsNullOrEmpty(enderecoSearchFilter.complemento))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("endereco.complemento like '%' @complemento '%'");
                }

                // numero is a string here, so it too is matched by substring: numero "1" matches
                // 1, 10, 21 and so on.
                if (!string.IsNullOrEmpty(enderecoSearchFilter.numero))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("endereco.numero like '%' @numero '%'");
                }

                if (!string.IsNullOrEmpty(enderecoSearchFilter.bairro))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("endereco.bairro like '%' @bairro '%'");
                }

                // ' where ' is prepended only when at least one condition exists, then the pieces
                // are joined with no separator, since their own spaces already divide them.
                if (filtros.Count > 0)
                {
                    filtros.Insert(0, " where ");
                    dapperFilter = string.Join("", filtros);
                }
            }
            return dapperFilter;
        }
    }
}
