/*
 * Reads rows of the nfe table that match a sample Nfe object used as a filter. BuscarComFiltros
 * starts with a SELECT over the whole table and asks CreateSearchFilter for a WHERE text built
 * from the filter's set properties. It then runs the query through Dapper, with the same filter
 * object as the parameter source. Each condition uses a placeholder named after a filter property,
 * so Dapper fills it from that property. Conditions are joined with AND, so each set property
 * narrows the result, and with nothing set every row comes back.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Infra.Contexto.Interfaces;
using Dapper;
using System.Text;
using CybeTo.Infra.Repositorio.Dapper.Comum;

namespace CybeTo.Infra.Repositorio.Dapper
{
    /// <summary>
    /// Conn, used below, is inherited from the Repositorio&lt;Nfe&gt; base.
    /// </summary>
    public class NfeRepositorio : Repositorio<Nfe>, INfeRepositorio
    {
        public NfeRepositorio(IDapperContexto context) : base(context)
        {
        }

        /// <summary>
        /// Pass a transaction when the caller has one open on this connection, so the query is
        /// enlisted in it; left null, the command runs without one.
        /// </summary>
        public IEnumerable<Nfe> BuscarComFiltros(Nfe nfeSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sql = new StringBuilder();
            // The spaces on both sides let the WHERE text be appended directly after the table
            // name.
            sql.Append(" SELECT * FROM nfe ");
            var whereClauses = CreateSearchFilter(nfeSearchFilter);
            sql.Append(whereClauses);

            // The filter object is also the parameter source, so each @Name in the SQL takes the
            // value of the property with that name; true is Dapper's buffered flag, so all rows
            // are read into memory before returning.
            return Conn.Query<Nfe>(sql.ToString(), nfeSearchFilter, transaction, true);
        }

        private string CreateSearchFilter(Nfe nfeSearchFilter)
        {
            IList<string> whereClauses = new List<string>();
            string sqlRetorno = string.Empty;

            if (nfeSearchFilter != null)
            {
// A numeric property counts as set only when above zero, so zero means "no filter" and rows cannot
// be selected by a zero or negative value in that column.
if (nfeSearchFilter.IdNFe > 0)
{
// The count check keeps AND off the first condition. Every block below repeats it, so reordering
// blocks only reorders conditions.
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.IdNFe = @IdNFe");
}

if (nfeSearchFilter.IdEmpresa > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.IdEmpresa = @IdEmpresa");
}

if (nfeSearchFilter.IdPessoa > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.IdPessoa = @IdPessoa");
}

if (nfeSearchFilter.IdTransportadora > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.IdTransportadora = @IdTransportadora");
}

if (nfeSearchFilter.IdRedespacho > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.IdRedespacho = @IdRedespacho");
}

if (nfeSearchFilter.IdPagamento > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.IdPagamento = @IdPagamento");
}

if (nfeSearchFilter.NFeNumero > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeNumero = @NFeNumero");
}

// A text property counts as set when it is neither null nor empty; a value of only spaces still
// adds a condition.
if (!string.IsNullOrEmpty(nfeSearchFilter.NFeChave))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
// Text columns use LIKE with the parameter placed between '%' wildcards rather than equality; any
// % or _ inside the value is still read as a pattern character.
whereClauses.Add("nfe.NFeChave like '%' @NFeChave '%'");
}

if (nfeSearchFilter.NFeLote > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeLote = @NFeLote");
}

if (nfeSearchFilter.NFeStatus > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeStatus = @NFeStatus");
}

if (!string.IsNullOrEmpty(nfeSearchFilter.NFeModelo))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeModelo like '%' @NFeModelo '%'");
}

if (nfeSearchFilter.NFeSerie > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeSerie = @NFeSerie");
}

if (!string.IsNullOrEmpty(nfeSearchFilter.NFeIndPagamento))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeIndPagamento like '%' @NFeIndPagamento '%'");
}

if (nfeSearchFilter.NFeTipoAmbiente > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeTipoAmbiente = @NFeTipoAmbiente");
}

if (nfeSearchFilter.NFeModeloFrete > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeModeloFrete = @NFeModeloFrete");
}

if (nfeSearchFilter.NFeQtdeVolume > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeQtdeVolume = @NFeQtdeVolume");
}

if (nfeSearchFilter.NFePesoLiquido > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFePesoLiquido = @NFePesoLiquido");
}

if (nfeSearchFilter.NFePesoBruto > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFePesoBruto = @NFePesoBruto");
}

if (nfeSearchFilter.NFeValorBaseICmsSubstuicaoTributaria > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorBaseICmsSubstuicaoTributaria = @NFeValorBaseICmsSubstuicaoTributaria");
}

if (nfeSearchFilter.NFeValorICmsSubstuicaoTributaria > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorICmsSubstuicaoTributaria = @NFeValorICmsSubstuicaoTributaria");
}

if (nfeSearchFilter.NFeValorBaseICMS > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorBaseICMS = @NFeValorBaseICMS");
}

if (nfeSearchFilter.NFeValorICMS > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorICMS = @NFeValorICMS");
}

if (nfeSearchFilter.NFeValorIPI > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorIPI = @NFeValorIPI");
}

if (nfeSearchFilter.NFeValorPis > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorPis = @NFeValorPis");
}

if (nfeSearchFilter.NFeValorCofins > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorCofins = @NFeValorCofins");
}

if (nfeSearchFilter.NFeValorAproximadoTributos > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorAproximadoTributos = @NFeValorAproximadoTributos");
}

if (nfeSearchFilter.NFeValorFrete > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorFrete = @NFeValorFrete");
}

if (nfeSearchFilter.NFeValorSeguro > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorSeguro = @NFeValorSeguro");
}

if (nfeSearchFilter.NFeValorOutros > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorOutros = @NFeValorOutros");
}

if (nfeSearchFilter.NFeValorDesconto > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorDesconto = @NFeValorDesconto");
}

if (nfeSearchFilter.NFeValorProdutos > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorProdutos = @NFeValorProdutos");
}

if (nfeSearchFilter.NFeValorFinal > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeValorFinal = @NFeValorFinal");
}

if (!string.IsNullOrEmpty(nfeSearchFilter.NFeInformacoesAdicionais))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeInformacoesAdicionais like '%' @NFeInformacoesAdicionais '%'");
}

if (!string.IsNullOrEmpty(nfeSearchFilter.NFeObs))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeObs like '%' @NFeObs '%'");
}

// These flag columns follow the same above-zero rule, so a filter value of 0 adds no condition for
// them.
if (nfeSearchFilter.NFeEnviadaSefaz > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeEnviadaSefaz = @NFeEnviadaSefaz");
}

if (nfeSearchFilter.NFeCanceladaSefaz > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeCanceladaSefaz = @NFeCanceladaSefaz");
}

if (nfeSearchFilter.NFeAtivo > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeAtivo = @NFeAtivo");
}

if (nfeSearchFilter.NFeExcluida > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeExcluida = @NFeExcluida");
}

if (!string.IsNullOrEmpty(nfeSearchFilter.NFeUsuarioDigitou))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeUsuarioDigitou like '%' @NFeUsuarioDigitou '%'");
}

if (!string.IsNullOrEmpty(nfeSearchFilter.NFeUsuarioEnviouSefaz))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeUsuarioEnviouSefaz like '%' @NFeUsuarioEnviouSefaz '%'");
}

if (nfeSearchFilter.NFeExcluido > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("nfe.NFeExcluido = @NFeExcluido");
}

 // With no property set, the list is empty, sqlRetorno stays empty, and the SELECT runs without a
 // WHERE clause.
 if (whereClauses.Count > 0)
{
// Inserting " where " only after the checks lets the empty case skip it entirely.
whereClauses.Insert(0, " where ");
sqlRetorno = string.Join("", whereClauses);
}
}

return sqlRetorno;
}
}
}
