/*
 * Searches the pnfe table by example. A full-table SELECT gets the WHERE text from
 * CreateSearchFilter, and Dapper fills each @placeholder from the same Pnfe object. IdNFe,
 * PNFeSequencia, IdEmpresa, IdPagamento and PNFeValorParcela each add an equality condition when
 * above zero. There are no text filters, so every condition is an exact match.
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
    public class PnfeRepositorio : Repositorio<Pnfe>, IPnfeRepositorio
    {
        public PnfeRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Pnfe> BuscarComFiltros(Pnfe pnfeSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(" SELECT * FROM pnfe ");
            var whereClauses = CreateSearchFilter(pnfeSearchFilter);
            sql.Append(whereClauses);

            return Conn.Query<Pnfe>(sql.ToString(), pnfeSearchFilter, transaction, true);
        }

        private string CreateSearchFilter(Pnfe pnfeSearchFilter)
        {
            IList<string> whereClauses = new List<string>();
            string sqlRetorno = string.Empty;

            if (pnfeSearchFilter != null)
            {
// Setting both IdNFe and PNFeSequencia gives " where pnfe.IdNFe = @IdNFe AND pnfe.PNFeSequencia =
// @PNFeSequencia", which narrows the search to that pair.
if (pnfeSearchFilter.IdNFe > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pnfe.IdNFe = @IdNFe");
}

if (pnfeSearchFilter.PNFeSequencia > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pnfe.PNFeSequencia = @PNFeSequencia");
}

if (pnfeSearchFilter.IdEmpresa > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pnfe.IdEmpresa = @IdEmpresa");
}

if (pnfeSearchFilter.IdPagamento > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pnfe.IdPagamento = @IdPagamento");
}

// A value field must equal PNFeValorParcela exactly; a parcel value of zero cannot be searched
// for.
if (pnfeSearchFilter.PNFeValorParcela > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pnfe.PNFeValorParcela = @PNFeValorParcela");
}

 // With a null filter or nothing above zero, the method returns an empty string, and the query
 // reads every row.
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
