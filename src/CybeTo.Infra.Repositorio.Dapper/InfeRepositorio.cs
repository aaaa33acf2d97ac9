/*
 * Reads rows of the infe table that match an Infe instance used as a query-by-example filter.
 * BuscarComFiltros starts from a SELECT over the whole table and appends the WHERE text that
 * CreateSearchFilter builds from whichever filter properties are positive. It then runs the query
 * through Dapper, using the same filter object as the parameter source, so each @name in the text
 * is filled from the property of that name. Property values never enter the SQL text; only fixed
 * column clauses are chosen. Clauses are combined only with AND, so each set property narrows the
 * result.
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
    /// Takes the Conn used for queries from Repositorio&lt;Infe&gt; and adds only the filtered
    /// search on top of it.
    /// </summary>
    public class InfeRepositorio : Repositorio<Infe>, IInfeRepositorio
    {
        public InfeRepositorio(IDapperContexto context) : base(context)
        {}

        /// <summary>
        /// Returns every row when the filter is null or has no positive property, because
        /// CreateSearchFilter then yields an empty string and the SELECT runs with no WHERE. The
        /// optional transaction is handed straight to Dapper, so a caller can run this read inside
        /// work already begun; left null, no transaction is set on the command.
        /// </summary>
        public IEnumerable<Infe> BuscarComFiltros(Infe infeSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(" SELECT * FROM infe ");
            string filter = CreateSearchFilter(infeSearchFilter);
            sql.Append(filter);

            // Dapper binds @IdNfe, @IdEmpresa and the rest from the filter's properties of the
            // same name. It maps each result column onto the Infe property of that name, and a
            // column with no matching property is simply not mapped.
            return Conn.Query<Infe>(sql.ToString(), infeSearchFilter, transaction);
        }

        private string CreateSearchFilter(Infe infeSearchFilter)
        {
            IList<string> filters = new List<string>();
            string filter = string.Empty;

            // A null filter skips every check and leaves filter as string.Empty, which the caller
            // treats as no restriction.
            if(infeSearchFilter != null)
            {
                // A value of zero or below counts as unset, so rows cannot be selected by a zero
                // or negative value through this method. Every check below follows the same rule.
                if(infeSearchFilter.IdNfe > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     // The @ name must equal the property name exactly, since Dapper finds the
                     // value by that name in the filter object; renaming either side breaks the
                     // binding.
                     filters.Add("infe.IdNfe = @IdNfe");
                }

                if(infeSearchFilter.INFeSequencia > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeSequencia = @INFeSequencia");
                }

                if(infeSearchFilter.IdEmpresa > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.IdEmpresa = @IdEmpresa");
                }

                if(infeSearchFilter.IdProduto > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.IdProduto = @IdProduto");
                }

                if(infeSearchFilter.IdCFOP > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.IdCFOP = @IdCFOP");
                }

                if(infeSearchFilter.IdCstIcms > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.IdCstIcms = @IdCstIcms");
                }

                if(infeSearchFilter.IdCstIpi > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.IdCstIpi = @IdCstIpi");
                }

                if(infeSearchFilter.IdCstPis > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.IdCstPis = @IdCstPis");
                }

                if(infeSearchFilter.IdCstCofins > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.IdCstCofins = @IdCstCofins");
                }

                if(infeSearchFilter.INFeCSOSN > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeCSOSN = @INFeCSOSN");
                }

                // Value, quantity and rate columns from here down are compared with equality, so a
                // filter value matches only rows that hold exactly that number; no range test is
                // built.
                if(infeSearchFilter.INFeValorUnitario > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeValorUnitario = @INFeValorUnitario");
                }

                if(infeSearchFilter.INFeQtde > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeQtde = @INFeQtde");
                }

                if(infeSearchFilter.INFeValorProdutos > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeValorProdutos = @INFeValorProdutos");
                }

                if(infeSearchFilter.INFeAliquotaFrete > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeAliquotaFrete = @INFeAliquotaFrete");
                }

                if(infeSearchFilter.INFeAliquotaIcms > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeAliquotaIcms = @INFeAliquotaIcms");
                }

                if(infeSearchFilter.INFeAliquotaIPI > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeAliquotaIPI = @INFeAliquotaIPI");
                }

                if(infeSearchFilter.INFeAliquotaPis > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeAliquotaPis = @INFeAliquotaPis");
                }

                if(infeSearchFilter.INFeAliquotaCofins > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeAliquotaCofins = @INFeAliquotaCofins");
                }

                if(infeSearchFilter.INFeAliquotaIVA > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeAliquotaIVA = @INFeAliquotaIVA");
                }

                if(infeSearchFilter.INFeValorFrete > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeValorFrete = @INFeValorFrete");
                }

                if(infeSearchFilter.INFeValorIcms > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeValorIcms = @INFeValorIcms");
                }

                if(infeSearchFilter.INFeValorIPI > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeValorIPI = @INFeValorIPI");
                }

                if(infeSearchFilter.INFeValorPis > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeValorPis = @INFeValorPis");
                }

                if(infeSearchFilter.INFeValorCofins > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeValorCofins = @INFeValorCofins");
                }

                if(infeSearchFilter.INFeValorIcmsSubstuicao > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeValorIcmsSubstuicao = @INFeValorIcmsSubstuicao");
                }

                if(infeSearchFilter.INFeValorOutros > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeValorOutros = @INFeValorOutros");
                }

                if(infeSearchFilter.INFeValorDesconto > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeValorDesconto = @INFeValorDesconto");
                }

                if(infeSearchFilter.INFeValorProdutosFinal > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeValorProdutosFinal = @INFeValorProdutosFinal");
                }

                if(infeSearchFilter.INFeValorAproximadoImpostos > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeValorAproximadoImpostos = @INFeValorAproximadoImpostos");
                }

                if(infeSearchFilter.INFePesoLiquido > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFePesoLiquido = @INFePesoLiquido");
                }

                if(infeSearchFilter.INFePesoBruto > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFePesoBruto = @INFePesoBruto");
                }

                if(infeSearchFilter.INFeCubico > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("infe.INFeCubico = @INFeCubico");
                }


                // The where keyword is placed at the front only when at least one test was added,
                // so an empty list never leaves a bare where. The fragments are joined with no
                // separator because each AND fragment already carries its own surrounding spaces.
                if(filters.Count > 0)
                {
                    filters.Insert(0, " where ");
                    filter = string.Join("", filters);
                }
            }
            // Either the full " where ..." text or string.Empty, never null, so the caller can
            // append it unconditionally.
            return filter;
        }
    }
}
