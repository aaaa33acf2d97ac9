/*
 * Searches the contador table with Dapper, keeping rows that match the fields set on a Contador
 * filter object, which also supplies the named parameters. BuscarComFiltros builds a full-table
 * SELECT and appends the clause from CreateSearchFilter. That clause holds an equality test for
 * each positive numeric field and a LIKE test for a non-empty name or email, joined with AND and
 * prefixed by where.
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
    public class ContadorRepositorio : Repositorio<Contador>, IContadorRepositorio
    {
        public ContadorRepositorio(IDapperContexto context) : base(context)
        { }

        /// <summary>
        /// A null filter returns every row. The optional transaction goes to the query unchanged.
        /// </summary>
        public IEnumerable<Contador> BuscarComFiltros(Contador contadorSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT * FROM contador ");

            string searchFilter = CreateSearchFilter(contadorSearchFilter);
            sb.Append(searchFilter);
            return Conn.Query<Contador>(sb.ToString(), contadorSearchFilter, transaction);
        }

        private string CreateSearchFilter(Contador contadorSearchFilter)
        {
            var conditions = new List<string>();
            string searchFilter = string.Empty;

            if (contadorSearchFilter != null)
            {
                if (contadorSearchFilter.idContador > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("contador.idContador = @idContador");
                }
                if (!string.IsNullOrEmpty(contadorSearchFilter.ContadorNome))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("contador.ContadorNome like '%' @ContadorNome '%'");
                }
                if (!string.IsNullOrEmpty(contadorSearchFilter.ContadorEmail))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("contador.ContadorEmail like '%' @ContadorEmail '%'");
                }
                // The active and excluded flags filter only when above zero. Zero therefore means
                // no filter, rather than matching rows whose flag is zero.
                if (contadorSearchFilter.ContadorAtivo > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("contador.ContadorAtivo = @ContadorAtivo");
                }
                if (contadorSearchFilter.ContadorExcluido > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("contador.ContadorExcluido = @ContadorExcluido");
                }
                // For example, ContadorEmail "abc" and ContadorAtivo 1 give " where
                // contador.ContadorEmail like '%' @ContadorEmail '%' AND contador.ContadorAtivo =
                // @ContadorAtivo".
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
