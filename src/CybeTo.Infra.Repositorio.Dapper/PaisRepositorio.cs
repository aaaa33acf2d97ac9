/*
 * Searches the pais table by example. A full-table SELECT gets a WHERE text from
 * CreateSearchFilter, and Dapper fills its placeholders from the Pais filter itself. idPais and
 * IdRegiaoPais match by equality when above zero. PaisNome matches with LIKE when it is neither
 * null nor empty.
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
    public class PaisRepositorio : Repositorio<Pais>, IPaisRepositorio
    {
        public PaisRepositorio(IDapperContexto context) : base(context)
        {
        }

        public IEnumerable<Pais> BuscarComFiltros(Pais paisSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(" SELECT * FROM pais ");
            var whereClauses = CreateSearchFilter(paisSearchFilter);
            sql.Append(whereClauses);

            return Conn.Query<Pais>(sql.ToString(), paisSearchFilter, transaction, true);
        }

        private string CreateSearchFilter(Pais paisSearchFilter)
        {
            IList<string> whereClauses = new List<string>();
            string sqlRetorno = string.Empty;

            if (paisSearchFilter != null)
            {
// A zero id means no filter on that column, so searching for id 0 returns all rows.
if (paisSearchFilter.idPais > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pais.idPais = @idPais");
}

if (paisSearchFilter.IdRegiaoPais > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pais.IdRegiaoPais = @IdRegiaoPais");
}

if (!string.IsNullOrEmpty(paisSearchFilter.PaisNome))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
// Example: only PaisNome = "Bra" set gives " where pais.PaisNome like '%' @PaisNome '%'", with no
// AND because it is the first piece.
whereClauses.Add("pais.PaisNome like '%' @PaisNome '%'");
}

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
