/*
 * Searches the produto table for products that match whatever fields are filled in on a sample
 * Produto object. BuscarComFiltros asks CreateSearchFilter for a WHERE clause, appends it to a
 * fixed SELECT, and runs it through Dapper. The same Produto object supplies the parameter values,
 * so each @name in the clause is bound from the property of that name. A numeric field at zero or
 * below, or a null or empty string, is left out of the filter. Each filter that is used is joined
 * to the others with AND.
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
    /// Product repository that adds a field-by-field search on top of the generic
    /// Repositorio&lt;Produto&gt; base, using the Conn that the base class exposes.
    /// </summary>
    public class ProdutoRepositorio : Repositorio<Produto>, IProdutoRepositorio
    {
        public ProdutoRepositorio(IDapperContexto context) : base(context)
        {
        }
        /// <summary>
        /// Returns every produto row matching the populated fields of produtoSearchFilter. A null
        /// filter, or one with nothing set, gives an unfiltered SELECT. The optional transaction
        /// lets the query run inside a caller's open transaction.
        /// </summary>
        public IEnumerable<Produto> BuscarComFiltros(Produto produtoSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder query = new StringBuilder();
            // The leading and trailing spaces let the WHERE text be appended directly without the
            // keywords running together.
            query.Append(" SELECT * FROM produto ");
            string whereClause = CreateSearchFilter(produtoSearchFilter);
            query.Append(whereClause);

            // The filter object is the Dapper parameter source: @idProduto, @IdEmpresa and the
            // rest are read from its properties. The final true asks Dapper to buffer, so every
            // row is read before returning.
            return Conn.Query<Produto>(query.ToString(), produtoSearchFilter, transaction, true);
        }
        private string CreateSearchFilter(Produto produtoSearchFilter)
        {
            IList<string> whereFilters = new List<string>();
            string finalWhereClause = string.Empty;
            if (produtoSearchFilter != null)
            {
                // A value of zero means "not set", so an exact match on 0 (or on a negative value)
                // can never be requested through this filter.
                if (produtoSearchFilter.idProduto > 0)
                {
                    // An " AND " goes in only when a condition is already in the list, so the
                    // first condition has no leading separator. Every block below repeats this
                    // check.
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.idProduto = @idProduto");
                }
                if (produtoSearchFilter.IdEmpresa > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.IdEmpresa = @IdEmpresa");
                }
                if (produtoSearchFilter.IdUnidade > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.IdUnidade = @IdUnidade");
                }
                if (produtoSearchFilter.NCMSH > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.NCMSH = @NCMSH");
                }
                if (produtoSearchFilter.ProdutoOrigem > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.ProdutoOrigem = @ProdutoOrigem");
                }
                if (!string.IsNullOrEmpty(produtoSearchFilter.ProdutoEAN13))
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    // Text fields match as substrings by surrounding the bound value with '%'
                    // wildcards, while numeric fields use exact equality.
                    whereFilters.Add("produto.ProdutoEAN13 like '%' @ProdutoEAN13 '%'");
                }
                if (!string.IsNullOrEmpty(produtoSearchFilter.ProdutoNome))
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.ProdutoNome like '%' @ProdutoNome '%'");
                }
                if (produtoSearchFilter.ProdutoPesoLiquido > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.ProdutoPesoLiquido = @ProdutoPesoLiquido");
                }
                if (produtoSearchFilter.ProdutoPesoBruto > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.ProdutoPesoBruto = @ProdutoPesoBruto");
                }
                if (produtoSearchFilter.ProdutoVolume > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.ProdutoVolume = @ProdutoVolume");
                }
                if (produtoSearchFilter.ProdutoValorUnitario > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.ProdutoValorUnitario = @ProdutoValorUnitario");
                }
                if (produtoSearchFilter.ProdutoCompraComSubstuicao > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.ProdutoCompraComSubstuicao = @ProdutoCompraComSubstuicao");
                }
                if (!string.IsNullOrEmpty(produtoSearchFilter.ProdutoOBS))
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.ProdutoOBS like '%' @ProdutoOBS '%'");
                }
                if (!string.IsNullOrEmpty(produtoSearchFilter.ProdutoUsuarioCadastro))
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.ProdutoUsuarioCadastro like '%' @ProdutoUsuarioCadastro '%'");
                }
                // Because only values above zero are applied, this filter can select ProdutoAtivo
                // = 1 but not inactive rows stored as 0.
                if (produtoSearchFilter.ProdutoAtivo > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.ProdutoAtivo = @ProdutoAtivo");
                }
                if (produtoSearchFilter.ProdutoExcluido > 0)
                {
                    if (whereFilters.Count > 0) { whereFilters.Add(" AND "); }
                    whereFilters.Add("produto.ProdutoExcluido = @ProdutoExcluido");
                }
                if (whereFilters.Count > 0)
                {
                    // " where " is prepended only after at least one condition exists, so an empty
                    // filter never produces a dangling WHERE.
                    whereFilters.Insert(0, " where ");
                    finalWhereClause = string.Join("", whereFilters);
                }
            }

            // An empty result leaves BuscarComFiltros with the plain SELECT over the whole table.
            return finalWhereClause;
        }
    }
}
