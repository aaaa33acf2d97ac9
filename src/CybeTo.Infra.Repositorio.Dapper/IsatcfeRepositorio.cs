/*
 * Searches the isatcfe table by example: an Isatcfe instance supplies both which columns to test
 * and the values bound to them. BuscarComFiltros appends the WHERE text returned by
 * CreateSearchFilter to a fixed SELECT, then hands the SQL, the filter and an optional transaction
 * to Dapper. CreateSearchFilter looks at each numeric property in turn, adds an equality test for
 * each one above zero, and joins the tests with AND behind a single where prefix. A null filter,
 * or one with no positive property, produces no WHERE and so returns the whole table.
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
    /// <summary>
    /// Takes the Conn used for queries from Repositorio&lt;Isatcfe&gt; and adds only the filtered
    /// search.
    /// </summary>
    public class IsatcfeRepositorio : Repositorio<Isatcfe>, IIsatcfeRepositorio
    {
        public IsatcfeRepositorio(IDapperContexto context) : base(context)
        {}

        /// <summary>
        /// The transaction argument defaults to null and is passed straight to Dapper, so a caller
        /// already inside a transaction can pass it to read within that transaction.
        /// </summary>
        public IEnumerable<Isatcfe> BuscarComFiltros(Isatcfe isatcfeSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(" SELECT * FROM isatcfe ");
            string filter = CreateSearchFilter(isatcfeSearchFilter);
            sql.Append(filter);

            // Values reach the database only as parameters named after the filter's properties;
            // the SQL text holds just column names and @ placeholders. Result columns are mapped
            // to Isatcfe properties by name.
            return Conn.Query<Isatcfe>(sql.ToString(), isatcfeSearchFilter, transaction);
        }

        private string CreateSearchFilter(Isatcfe isatcfeSearchFilter)
        {
            IList<string> filters = new List<string>();
            string filter = string.Empty;

            // Without a filter object, every check is skipped and string.Empty is returned.
            if(isatcfeSearchFilter != null)
            {
                // Each property counts as unset at zero or below, so a row cannot be found here by
                // a zero or negative value.
                if(isatcfeSearchFilter.IdSATCFe > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.IdSATCFe = @IdSATCFe");
                }

                if(isatcfeSearchFilter.ISATCFeSequencia > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeSequencia = @ISATCFeSequencia");
                }

                // In this table the company and product identifiers carry the ISATCFe prefix, so
                // their placeholders differ from the IdEmpresa used by the infe and ipagamento
                // searches. Each placeholder must match this entity's own property.
                if(isatcfeSearchFilter.ISATCFeIdEmpresa > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeIdEmpresa = @ISATCFeIdEmpresa");
                }

                if(isatcfeSearchFilter.ISATCFeIdProduto > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeIdProduto = @ISATCFeIdProduto");
                }

                if(isatcfeSearchFilter.ISATCFeCFOP > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeCFOP = @ISATCFeCFOP");
                }

                if(isatcfeSearchFilter.ISATCFeCstICms > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeCstICms = @ISATCFeCstICms");
                }

                if(isatcfeSearchFilter.ISATCFeCstIPI > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeCstIPI = @ISATCFeCstIPI");
                }

                if(isatcfeSearchFilter.ISATCFeCstPis > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeCstPis = @ISATCFeCstPis");
                }

                if(isatcfeSearchFilter.ISATCFeCstCofins > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeCstCofins = @ISATCFeCstCofins");
                }

                if(isatcfeSearchFilter.ISATCFeCSOSN > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeCSOSN = @ISATCFeCSOSN");
                }

                // Value, rate and quantity tests from here down are exact equality, so a filter
                // value matches only rows that store that same number.
                if(isatcfeSearchFilter.ISATCFeValorUnitario > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeValorUnitario = @ISATCFeValorUnitario");
                }

                if(isatcfeSearchFilter.ISATCFeQtde > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeQtde = @ISATCFeQtde");
                }

                if(isatcfeSearchFilter.ISATCFeValorProdutos > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeValorProdutos = @ISATCFeValorProdutos");
                }

                if(isatcfeSearchFilter.ISATCFeAliquotaIcms > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeAliquotaIcms = @ISATCFeAliquotaIcms");
                }

                if(isatcfeSearchFilter.ISATCFeAliquotaIPI > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeAliquotaIPI = @ISATCFeAliquotaIPI");
                }

                if(isatcfeSearchFilter.ISATCFeAliquotaPis > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeAliquotaPis = @ISATCFeAliquotaPis");
                }

                if(isatcfeSearchFilter.ISATCFeAliquotaCofins > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeAliquotaCofins = @ISATCFeAliquotaCofins");
                }

                if(isatcfeSearchFilter.ISATCFeValorIcms > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeValorIcms = @ISATCFeValorIcms");
                }

                if(isatcfeSearchFilter.ISATCFeValorIPI > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeValorIPI = @ISATCFeValorIPI");
                }

                if(isatcfeSearchFilter.ISATCFeValorPis > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeValorPis = @ISATCFeValorPis");
                }

                if(isatcfeSearchFilter.ISATCFeValorCofins > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeValorCofins = @ISATCFeValorCofins");
                }

                if(isatcfeSearchFilter.ISATCFeValorAproximadoImpostos > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeValorAproximadoImpostos = @ISATCFeValorAproximadoImpostos");
                }

                if(isatcfeSearchFilter.ISATCFeValorOutros > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeValorOutros = @ISATCFeValorOutros");
                }

                if(isatcfeSearchFilter.ISATCFeValorDesconto > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeValorDesconto = @ISATCFeValorDesconto");
                }

                if(isatcfeSearchFilter.ISATCFeValorProdutosFinal > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("isatcfe.ISATCFeValorProdutosFinal = @ISATCFeValorProdutosFinal");
                }


                // The where prefix is inserted at index 0 only once tests exist, so an empty list
                // never yields a dangling where. The fragments are concatenated with no separator
                // because each AND already has spaces on both sides.
                if(filters.Count > 0)
                {
                    filters.Insert(0, " where ");
                    filter = string.Join("", filters);
                }
            }
            // Returned as string.Empty or as text starting with " where ", so BuscarComFiltros can
            // append it as is.
            return filter;
        }
    }
}
