/*
 * Searches the veiculo table using the populated fields of a sample Veiculo as criteria.
 * BuscarComFiltros builds a fixed SELECT, appends the WHERE text from CreateSearchFilter, and
 * executes it with Dapper, passing the same Veiculo as the parameter object. Each @name
 * placeholder is filled from the Veiculo property of that name. Numeric fields count only when
 * above zero, and strings only when not null or empty. Matches on text fields are substring
 * matches.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Infra.Contexto.Interfaces;
using CybeTo.Infra.Repositorio.Dapper.Comum;
using Dapper;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace CybeTo.Infra.Repositorio.Dapper
{
    /// <summary>
    /// Vehicle repository adding a multi-field search to the generic Repositorio&lt;Veiculo&gt;
    /// base, whose Conn it uses for the query.
    /// </summary>
    public class VeiculoRepositorio : Repositorio<Veiculo>, IVeiculoRepositorio
    {
        public VeiculoRepositorio(IDapperContexto context) : base(context)
        {
        }
        /// <summary>
        /// Returns every veiculo row matching the non-default fields of veiculoSearchFilter. With a
        /// null or empty filter, the query has no WHERE and returns all rows. The transaction, when
        /// given, is passed straight to Dapper.
        /// </summary>
        public IEnumerable<Veiculo> BuscarComFiltros(Veiculo veiculoSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder query = new StringBuilder();
            query.Append(" SELECT * FROM veiculo ");
            string whereClause = CreateSearchFilter(veiculoSearchFilter);
            query.Append(whereClause);

            // veiculoSearchFilter is both the criteria source for CreateSearchFilter and the
            // Dapper parameter object. The two stay consistent only while each placeholder name
            // matches a Veiculo property. The last argument turns on Dapper's buffered mode.
            return Conn.Query<Veiculo>(query.ToString(), veiculoSearchFilter, transaction, true);
        }
        private string CreateSearchFilter(Veiculo veiculoSearchFilter)
        {
            IList<string> whereFilters = new List<string>();
            string finalWhereClause = string.Empty;
            // A null filter skips all checks and the method returns the empty string.
            if (veiculoSearchFilter != null)
            {
                if (veiculoSearchFilter.idVeiculo > 0)
                {
                    // The separator goes in only after an existing condition, so fragments
                    // alternate as condition, AND, condition. This holds whichever subset of
                    // fields is set.
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.idVeiculo = @idVeiculo");
                }
                if (veiculoSearchFilter.IdEmpresa > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.IdEmpresa = @IdEmpresa");
                }
                if (veiculoSearchFilter.IdTransportadora > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.IdTransportadora = @IdTransportadora");
                }
                if (!string.IsNullOrEmpty(veiculoSearchFilter.VeiculoMarca))
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    // Brand, plate, RNTRC, Renavam, CIOT and CINT all use substring LIKE with '%'
                    // on both sides of the bound value. A partial value, such as part of a plate,
                    // still matches.
                    whereFilters.Add("veiculo.VeiculoMarca like '%' @VeiculoMarca '%'");
                }
                if (!string.IsNullOrEmpty(veiculoSearchFilter.VeiculoPlaca))
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.VeiculoPlaca like '%' @VeiculoPlaca '%'");
                }
                if (!string.IsNullOrEmpty(veiculoSearchFilter.VeiculoRNTRC))
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.VeiculoRNTRC like '%' @VeiculoRNTRC '%'");
                }
                if (!string.IsNullOrEmpty(veiculoSearchFilter.VeiculoRenavam))
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.VeiculoRenavam like '%' @VeiculoRenavam '%'");
                }
                if (!string.IsNullOrEmpty(veiculoSearchFilter.VeiculoCIOT))
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.VeiculoCIOT like '%' @VeiculoCIOT '%'");
                }
                if (!string.IsNullOrEmpty(veiculoSearchFilter.VeiculoCINT))
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.VeiculoCINT like '%' @VeiculoCINT '%'");
                }
                // Weight, capacity and body-type fields use exact equality. Zero counts as unset,
                // so a vehicle with VeiculoTara 0 cannot be searched for by tara.
                if (veiculoSearchFilter.VeiculoTara > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.VeiculoTara = @VeiculoTara");
                }
                if (veiculoSearchFilter.VeiculoCargaKilo > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.VeiculoCargaKilo = @VeiculoCargaKilo");
                }
                if (veiculoSearchFilter.VeiculoCargaM3 > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.VeiculoCargaM3 = @VeiculoCargaM3");
                }
                if (veiculoSearchFilter.VeiculoTipoCarroceria > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.VeiculoTipoCarroceria = @VeiculoTipoCarroceria");
                }
                if (veiculoSearchFilter.VeiculoAtivo > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.VeiculoAtivo = @VeiculoAtivo");
                }
                // VeiculoExcluido is applied only when above zero, so a filter left at 0 returns
                // both excluded and non-excluded rows.
                if (veiculoSearchFilter.VeiculoExcluido > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("veiculo.VeiculoExcluido = @VeiculoExcluido");
                }
                if (whereFilters.Count > 0)
                {
                    // The keyword is inserted at index 0, ahead of the first condition, and then
                    // the list is concatenated with no extra separator.
                    whereFilters.Insert(0, " where ");
                    finalWhereClause = string.Join("", whereFilters);
                }
            }

            return finalWhereClause;
        }
    }
}
