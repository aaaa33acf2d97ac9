/*
 * Reads aliquotaicms rows through Dapper, keeping only those that match the fields set on an
 * Aliquotaicms filter object. BuscarComFiltros starts a SELECT over the whole table and asks
 * CreateSearchFilter for a WHERE clause built from the filter. It then runs the combined text with
 * the same filter object as the parameter source, so each @name placeholder is bound to the filter
 * property of that name.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Infra.Contexto.Interfaces;
using CybeTo.Infra.Repositorio.Dapper.Comum;
using Dapper;
using DapperExtensions;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace CybeTo.Infra.Repositorio.Dapper
{
    public class AliquotaicmsRepositorio : Repositorio<Aliquotaicms>, IAliquotaicmsRepositorio
    {
        public AliquotaicmsRepositorio(IDapperContexto context) : base(context)
        { }

        /// <summary>
        /// Returns every row when the filter is null or has no positive field, because the clause
        /// is then empty. The optional transaction is passed through to the query.
        /// </summary>
        public IEnumerable<Aliquotaicms> BuscarComFiltros(Aliquotaicms aliquotaicmsSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT * FROM aliquotaicms ");

            string searchFilter = CreateSearchFilter(aliquotaicmsSearchFilter);
            sb.Append(searchFilter);
            return Conn.Query<Aliquotaicms>(sb.ToString(), aliquotaicmsSearchFilter, transaction);
        }

        private string CreateSearchFilter(Aliquotaicms aliquotaicmsSearchFilter)
        {
            var conditions = new List<string>();
            string searchFilter = string.Empty;

            if (aliquotaicmsSearchFilter != null)
            {
                // A numeric field counts as set only when it is greater than zero, so a zero or
                // negative value puts no condition on that column.
                if (aliquotaicmsSearchFilter.IdAliquotaIcms > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("aliquotaicms.IdAliquotaIcms = @IdAliquotaIcms");
                }
                if (aliquotaicmsSearchFilter.IdEstadoOrigem > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("aliquotaicms.IdEstadoOrigem = @IdEstadoOrigem");
                }
                if (aliquotaicmsSearchFilter.IdEstadoDestino > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("aliquotaicms.IdEstadoDestino = @IdEstadoDestino");
                }
                if (aliquotaicmsSearchFilter.AliquotaIcms > 0)
                {
                    if (conditions.Count > 0) conditions.Add(" AND ");
                    conditions.Add("aliquotaicms.AliquotaIcms = @AliquotaIcms");
                }
                // The leading " where " is added only when at least one condition exists. For
                // example, IdEstadoOrigem 5 and AliquotaIcms 12 yield " where
                // aliquotaicms.IdEstadoOrigem = @IdEstadoOrigem AND aliquotaicms.AliquotaIcms =
                // @AliquotaIcms".
                if (conditions.Count > 0)
                {
                    conditions.Insert(0, " where ");
                    searchFilter = string.Join("", conditions);
                }
            }

            return searchFilter;
        }
    }
}
