/*
 * Searches satcfe rows by example, turning each field set on a sample Satcfe into one criterion.
 * BuscarComFiltros writes a SELECT of all columns, appends the clause CreateSearchFilter returns
 * and runs it through Dapper with the sample as parameter object, so the values never enter the
 * SQL text and are bound by property name. Ids, counters and amounts count as set when above zero
 * and are matched with =; the key and user text count as set when non-empty and are matched inside
 * the column.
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
    public class SatcfeRepositorio : Repositorio<Satcfe>, ISatcfeRepositorio
    {
        public SatcfeRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Satcfe> BuscarComFiltros(Satcfe satcfeSearchFilter, IDbTransaction transaction = null)
        {
            var sSql = new System.Text.StringBuilder();

            sSql.Append(" SELECT * FROM satcfe ");
            string sWhere = CreateSearchFilter(satcfeSearchFilter);
            sSql.Append(sWhere);

            // Dapper matches each @name in the clause to the Satcfe property of the same name; the
            // buffered result is fully read before it is returned, and a given transaction is
            // enlisted.
            return Conn.Query<Satcfe>(sSql.ToString(), satcfeSearchFilter, transaction, buffered: true);
        }

        private string CreateSearchFilter(Satcfe satcfeSearchFilter)
        {
            IList<string> filters = new List<string>();
            string value = string.Empty;

            if (satcfeSearchFilter != null)
            {
                // The order of these checks fixes the order of the criteria in the clause; every
                // one is ANDed, so each extra field narrows the result.
                if (satcfeSearchFilter.IdSATCFe > 0)
                {
                    // Checking the count first keeps AND between criteria only, never before the
                    // first.
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.IdSATCFe = @IdSATCFe");
                }

                if (satcfeSearchFilter.IdEmpresa > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.IdEmpresa = @IdEmpresa");
                }

                if (satcfeSearchFilter.IdPessoa > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.IdPessoa = @IdPessoa");
                }

                if (satcfeSearchFilter.IdPagamento > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.IdPagamento = @IdPagamento");
                }

                if (satcfeSearchFilter.SATCFeNumero > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeNumero = @SATCFeNumero");
                }

                if (satcfeSearchFilter.SATCFeTipoPagamento > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeTipoPagamento = @SATCFeTipoPagamento");
                }

                if (!string.IsNullOrEmpty(satcfeSearchFilter.SATCFeChave))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    // The key is matched as a fragment, so part of it is enough to find a row, and
                    // several rows may share that fragment.
                    filters.Add("satcfe.SATCFeChave like '%' @SATCFeChave '%'");
                }

                // Amounts must equal the stored value exactly; a zero amount is taken as unset, so
                // rows with zero in that column can't be isolated by it.
                if (satcfeSearchFilter.SATCFeValorIcms > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeValorIcms = @SATCFeValorIcms");
                }

                if (satcfeSearchFilter.SATCFeValorIPI > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeValorIPI = @SATCFeValorIPI");
                }

                if (satcfeSearchFilter.SATCFeValorPis > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeValorPis = @SATCFeValorPis");
                }

                if (satcfeSearchFilter.SATCFeValorCofins > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeValorCofins = @SATCFeValorCofins");
                }

                if (satcfeSearchFilter.SATCFeValorAproximadoTributos > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeValorAproximadoTributos = @SATCFeValorAproximadoTributos");
                }

                if (satcfeSearchFilter.SATCFeValorOutros > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeValorOutros = @SATCFeValorOutros");
                }

                // A discount of 0 is likewise skipped, so a sample asking for no discount returns
                // those rows mixed with all the rest.
                if (satcfeSearchFilter.SATCFeDesconto > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeDesconto = @SATCFeDesconto");
                }

                if (satcfeSearchFilter.SATCFeValorProdutos > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeValorProdutos = @SATCFeValorProdutos");
                }

                if (satcfeSearchFilter.SATCFeValorFinal > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeValorFinal = @SATCFeValorFinal");
                }

                if (satcfeSearchFilter.SATCFeValorRecebido > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeValorRecebido = @SATCFeValorRecebido");
                }

                if (satcfeSearchFilter.SATCFeValorTroco > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeValorTroco = @SATCFeValorTroco");
                }

                // Only a positive SATCFeEnviar filters; 0 matches every row rather than only those
                // holding 0.
                if (satcfeSearchFilter.SATCFeEnviar > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"satcfe.SATCFeEnviar = @SATCFeEnviar");
                }

                if (!string.IsNullOrEmpty(satcfeSearchFilter.SATCFeUsuario))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("satcfe.SATCFeUsuario like '%' @SATCFeUsuario '%'");
                }
                if (filters.Count > 0 )
                {
                    // With only IdEmpresa 4 and SATCFeNumero 120 set, the clause becomes " where
                    // satcfe.IdEmpresa = @IdEmpresa AND satcfe.SATCFeNumero = @SATCFeNumero".
                    filters.Insert(0, " where ");
                    value = string.Join("", filters);
                }
            }
            // An empty string here, for a null or blank sample, leaves the SELECT returning the
            // whole table.
            return value;
        }
    }
}
