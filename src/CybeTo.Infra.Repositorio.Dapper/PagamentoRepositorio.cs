/*
 * Searches the pagamento table by example. BuscarComFiltros appends the WHERE text from
 * CreateSearchFilter to a full-table SELECT, and Dapper fills each @placeholder from the same
 * Pagamento object. idPagamento, IdEmpresa and PagamentoQtde filter by equality when above zero.
 * PagamentoNome filters with LIKE when it is neither null nor empty.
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
    public class PagamentoRepositorio : Repositorio<Pagamento>, IPagamentoRepositorio
    {
        public PagamentoRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Pagamento> BuscarComFiltros(Pagamento pagamentoSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(" SELECT * FROM pagamento ");
            var whereClauses = CreateSearchFilter(pagamentoSearchFilter);
            sql.Append(whereClauses);

            return Conn.Query<Pagamento>(sql.ToString(), pagamentoSearchFilter, transaction, true);
        }

        private string CreateSearchFilter(Pagamento pagamentoSearchFilter)
        {
            IList<string> whereClauses = new List<string>();
            string sqlRetorno = string.Empty;

            if (pagamentoSearchFilter != null)
            {
if (pagamentoSearchFilter.idPagamento > 0)
{
// The count check keeps AND off whichever condition comes first.
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pagamento.idPagamento = @idPagamento");
}

if (pagamentoSearchFilter.IdEmpresa > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pagamento.IdEmpresa = @IdEmpresa");
}

if (!string.IsNullOrEmpty(pagamentoSearchFilter.PagamentoNome))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pagamento.PagamentoNome like '%' @PagamentoNome '%'");
}

if (pagamentoSearchFilter.PagamentoQtde > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pagamento.PagamentoQtde = @PagamentoQtde");
}

 // With a null filter or nothing set, the result is empty and the query returns every row.
 if (whereClauses.Count > 0)
{
whereClauses.Insert(0, " where ");
sqlRetorno = string.Join("", whereClauses);
}
}

return sqlRetorno;
}
}
}
