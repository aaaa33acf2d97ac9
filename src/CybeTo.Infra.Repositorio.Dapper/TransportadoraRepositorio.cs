/*
 * Searches transportadora rows by example across ids, document, address, contact and flag columns.
 * BuscarComFiltros prefixes a SELECT of all columns to the clause CreateSearchFilter builds and
 * hands the sample Transportadora to Dapper, whose properties supply every @ parameter by name.
 * Ids and the two flags filter only when above zero and are compared with =. Every text field
 * filters when non-empty and matches as a fragment, all criteria joined by AND in the order they
 * are checked.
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
    public class TransportadoraRepositorio : Repositorio<Transportadora>, ITransportadoraRepositorio
    {
        public TransportadoraRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Transportadora> BuscarComFiltros(Transportadora transportadoraSearchFilter, IDbTransaction transaction = null)
        {
            var sSql = new System.Text.StringBuilder();

            sSql.Append(" SELECT * FROM transportadora ");
            string sWhere = CreateSearchFilter(transportadoraSearchFilter);
            sSql.Append(sWhere);

            // The rows are read completely before returning; when a transaction is passed the
            // query runs within it.
            return Conn.Query<Transportadora>(sSql.ToString(), transportadoraSearchFilter, transaction, buffered: true);
        }

        private string CreateSearchFilter(Transportadora transportadoraSearchFilter)
        {
            IList<string> filters = new List<string>();
            string value = string.Empty;

            if (transportadoraSearchFilter != null)
            {
                // Ids of zero or less are treated as unset, so a freshly created sample filters on
                // nothing but its text fields.
                if (transportadoraSearchFilter.idTransportadora > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"transportadora.idTransportadora = @idTransportadora");
                }

                if (transportadoraSearchFilter.IdEmpresa > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"transportadora.IdEmpresa = @IdEmpresa");
                }

                if (transportadoraSearchFilter.IdIBGE > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"transportadora.IdIBGE = @IdIBGE");
                }

                // Even the document type is matched as a fragment, not as an equal value.
                if (!string.IsNullOrEmpty(transportadoraSearchFilter.TransportadoraTipoDocumento))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("transportadora.TransportadoraTipoDocumento like '%' @TransportadoraTipoDocumento '%'");
                }

                // Part of a CNPJ or CPF number finds every row whose stored number contains it, so
                // the characters have to match the stored value as written.
                if (!string.IsNullOrEmpty(transportadoraSearchFilter.TransportadoraNumeroCNPJCPF))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("transportadora.TransportadoraNumeroCNPJCPF like '%' @TransportadoraNumeroCNPJCPF '%'");
                }

                if (!string.IsNullOrEmpty(transportadoraSearchFilter.TransportadoraIERG))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("transportadora.TransportadoraIERG like '%' @TransportadoraIERG '%'");
                }

                if (!string.IsNullOrEmpty(transportadoraSearchFilter.TransportadoraNome))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("transportadora.TransportadoraNome like '%' @TransportadoraNome '%'");
                }

                if (!string.IsNullOrEmpty(transportadoraSearchFilter.TransportadoraEndereco))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("transportadora.TransportadoraEndereco like '%' @TransportadoraEndereco '%'");
                }

                if (!string.IsNullOrEmpty(transportadoraSearchFilter.TransportadoraNumero))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("transportadora.TransportadoraNumero like '%' @TransportadoraNumero '%'");
                }

                // A partial CEP, such as its first five characters, matches all rows whose CEP
                // contains them.
                if (!string.IsNullOrEmpty(transportadoraSearchFilter.TransportadoraCep))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("transportadora.TransportadoraCep like '%' @TransportadoraCep '%'");
                }

                if (!string.IsNullOrEmpty(transportadoraSearchFilter.TransportadoraBairro))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("transportadora.TransportadoraBairro like '%' @TransportadoraBairro '%'");
                }

                if (!string.IsNullOrEmpty(transportadoraSearchFilter.TransportadoraEmail))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("transportadora.TransportadoraEmail like '%' @TransportadoraEmail '%'");
                }

                if (!string.IsNullOrEmpty(transportadoraSearchFilter.TransportadoraDDDFone))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("transportadora.TransportadoraDDDFone like '%' @TransportadoraDDDFone '%'");
                }

                if (!string.IsNullOrEmpty(transportadoraSearchFilter.TransportadoraFone))
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add("transportadora.TransportadoraFone like '%' @TransportadoraFone '%'");
                }

                // Only a positive TransportadoraAtivo filters, so a sample with 0 here returns
                // rows of every TransportadoraAtivo value.
                if (transportadoraSearchFilter.TransportadoraAtivo > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"transportadora.TransportadoraAtivo = @TransportadoraAtivo");
                }

                // The same holds for TransportadoraExcluido: rows are not held back by it unless
                // the sample sets a positive value.
                if (transportadoraSearchFilter.TransportadoraExcluido > 0)
                {
                    if (filters.Count > 0) { filters.Add(" AND "); }
                    filters.Add($"transportadora.TransportadoraExcluido = @TransportadoraExcluido");
                }
                if (filters.Count > 0 )
                {
                    // With IdEmpresa 2 and a name set, the list is criterion, AND, criterion, and
                    // the inserted where gives " where transportadora.IdEmpresa = @IdEmpresa AND
                    // transportadora.TransportadoraNome like '%' @TransportadoraNome '%'".
                    filters.Insert(0, " where ");
                    value = string.Join("", filters);
                }
            }
            // Empty for a null sample or one with nothing set, which selects the whole table.
            return value;
        }
    }
}
