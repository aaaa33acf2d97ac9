/*
 * Searches the psatcfe table by example. BuscarComFiltros appends the WHERE text from
 * CreateSearchFilter to a full-table SELECT and has Dapper fill each @placeholder from the same
 * Psatcfe object. IdSATCFe, PSATCFeSequencia, IdEmpresa, IdPagamento and PSATCFeValorParcela each
 * add an equality condition when above zero. Conditions are ANDed, so each set field narrows the
 * rows returned.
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
    public class PsatcfeRepositorio : Repositorio<Psatcfe>, IPsatcfeRepositorio
    {
        public PsatcfeRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Psatcfe> BuscarComFiltros(Psatcfe psatcfeSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(" SELECT * FROM psatcfe ");
            var whereClauses = CreateSearchFilter(psatcfeSearchFilter);
            sql.Append(whereClauses);

            // true is Dapper's buffered flag, so the rows are read fully before returning.
            return Conn.Query<Psatcfe>(sql.ToString(), psatcfeSearchFilter, transaction, true);
        }

        private string CreateSearchFilter(Psatcfe psatcfeSearchFilter)
        {
            IList<string> whereClauses = new List<string>();
            string sqlRetorno = string.Empty;

            if (psatcfeSearchFilter != null)
            {
// Setting both IdSATCFe and PSATCFeSequencia gives " where psatcfe.IdSATCFe = @IdSATCFe AND
// psatcfe.PSATCFeSequencia = @PSATCFeSequencia".
if (psatcfeSearchFilter.IdSATCFe > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("psatcfe.IdSATCFe = @IdSATCFe");
}

if (psatcfeSearchFilter.PSATCFeSequencia > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("psatcfe.PSATCFeSequencia = @PSATCFeSequencia");
}

if (psatcfeSearchFilter.IdEmpresa > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("psatcfe.IdEmpresa = @IdEmpresa");
}

if (psatcfeSearchFilter.IdPagamento > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("psatcfe.IdPagamento = @IdPagamento");
}

// PSATCFeValorParcela is compared by exact equality, and a zero value adds no condition.
if (psatcfeSearchFilter.PSATCFeValorParcela > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("psatcfe.PSATCFeValorParcela = @PSATCFeValorParcela");
}

 // Reached with an empty list when nothing was set; sqlRetorno then stays empty, and all rows are
 // returned.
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
