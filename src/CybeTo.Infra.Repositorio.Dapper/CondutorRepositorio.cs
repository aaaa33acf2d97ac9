/*
 * Searches the condutor table with Dapper. Optional criteria come from a Condutor object, which
 * also supplies the query parameters by property name. CreateSearchFilter checks each field in a
 * fixed order: it adds an equality test for each positive numeric field and a LIKE test for a
 * non-empty name or CPF, puts AND between the conditions and where in front. BuscarComFiltros
 * appends the result to a full-table SELECT. When nothing is set, the clause is empty and all rows
 * come back.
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
    public class CondutorRepositorio : Repositorio<Condutor>, ICondutorRepositorio
    {
        public CondutorRepositorio(IDapperContexto context) : base(context)
        { }

        /// <summary>
        /// The transaction is optional and passes straight to the query. The filter object is the
        /// parameter bag, so its property names must match the placeholders in the clause.
        /// </summary>
        public IEnumerable<Condutor> BuscarComFiltros(Condutor condutorSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT * FROM condutor ");

            string searchFilter = CreateSearchFilter(condutorSearchFilter);
            sb.Append(searchFilter);
            return Conn.Query<Condutor>(sb.ToString(), condutorSearchFilter, transaction);
        }

        private string CreateSearchFilter(Condutor condutorSearchFilter)
        {
            var conditions = new List<string>();
            string searchFilter = string.Empty;

            if (condutorSearchFilter != null)
            {
                // Each numeric id filters only when it is greater than zero. A zero leaves that
                // column unconstrained.
                if (condutorSearchFilter.idCondutor > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("condutor.idCondutor = @idCondutor");
                }
                if (condutorSearchFilter.IdEmpresa > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("condutor.IdEmpresa = @IdEmpresa");
                }
                if (condutorSearchFilter.IdIBGE > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("condutor.IdIBGE = @IdIBGE");
                }
                if (condutorSearchFilter.IdTransportadora > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("condutor.IdTransportadora = @IdTransportadora");
                }
                if (condutorSearchFilter.IdVeiculo > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("condutor.IdVeiculo = @IdVeiculo");
                }
                if (!string.IsNullOrEmpty(condutorSearchFilter.CondutorNome))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("condutor.CondutorNome like '%' @CondutorNome '%'");
                }
                if (!string.IsNullOrEmpty(condutorSearchFilter.CondutorCPF))
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("condutor.CondutorCPF like '%' @CondutorCPF '%'");
                }
                // The same positive-only rule applies to the active and excluded flags. A value of
                // zero therefore cannot be searched for through this filter, because it is read as
                // no filter.
                if (condutorSearchFilter.ContudorAtivo > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("condutor.ContudorAtivo = @ContudorAtivo");
                }
                if (condutorSearchFilter.ContudorExcluido > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("condutor.ContudorExcluido = @ContudorExcluido");
                }
                // For example, IdEmpresa 3 and CondutorNome "abc" give " where condutor.IdEmpresa
                // = @IdEmpresa AND condutor.CondutorNome like '%' @CondutorNome '%'"; the AND
                // comes from the second check seeing one condition already present.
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
