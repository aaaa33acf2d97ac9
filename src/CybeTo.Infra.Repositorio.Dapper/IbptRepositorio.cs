/*
 * Searches the ibpt table by example. BuscarComFiltros selects from the table, appends the WHERE
 * fragment that CreateSearchFilter builds from an Ibpt filter, and runs it through Dapper on the
 * inherited Conn, binding each @name from the filter property of that name. idIBPT, NCMSH, Tipo
 * and the four Aliquota properties give exact matches when above zero. Descricao, Chave, Versao
 * and Fonte give substring LIKE matches when non-empty. Conditions are joined with AND in the
 * order checked, and a null or empty filter returns the whole table.
 */
using System.Text;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Infra.Contexto.Interfaces;
using CybeTo.Infra.Repositorio.Dapper.Comum;
using Dapper;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Infra.Repositorio.Dapper
{
    public class IbptRepositorio : Repositorio<Ibpt>, IIbptRepositorio
    {
        public IbptRepositorio(IDapperContexto context) : base(context)
        {
        }

        /// <summary>
        /// Returns rows matching all populated properties of the filter; the transaction, when
        /// given, is handed to Dapper so the read joins it.
        /// </summary>
        public IEnumerable<Ibpt> BuscarComFiltros(Ibpt ibptSearchFilter, IDbTransaction transaction = null)
        {
            var sql = new StringBuilder();
            sql.Append(" SELECT * FROM ibpt ");

            string dapperFilter = CreateSearchFilter(ibptSearchFilter);

            sql.Append(dapperFilter);

            // The filter object is the parameter source, so renaming an Ibpt property without
            // changing the clause leaves its parameter unbound.
            return Conn.Query<Ibpt>(sql.ToString(), ibptSearchFilter, transaction);
        }
        private string CreateSearchFilter(Ibpt ibptSearchFilter)
        {
            IList<string> filtros = new List<string>();
            string dapperFilter = string.Empty;
            // A null filter returns the empty string and the query selects every row.
            if (ibptSearchFilter != null)
            {
                if (ibptSearchFilter.idIBPT > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("ibpt.idIBPT = @idIBPT");
                }

                // NCMSH is compared with '=' rather than LIKE, so only a full code matches and a
                // prefix finds nothing.
                if (ibptSearchFilter.NCMSH > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("ibpt.NCMSH = @NCMSH");
                }

                if (ibptSearchFilter.Tipo > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("ibpt.Tipo = @Tipo");
                }

                // Descricao matches when it contains the value anywhere; a whitespace-only string
                // still passes IsNullOrEmpty and adds a condition.
                if (!string.IsNullOrEmpty(ibptSearchFilter.Descricao))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("ibpt.Descricao like '%' @Descricao '%'");
                }

                // Each rate is matched exactly and only when above zero, so a search for a zero
                // rate is not possible through this filter.
                if (ibptSearchFilter.AliquotaMunicipal > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("ibpt.AliquotaMunicipal = @AliquotaMunicipal");
                }

                if (ibptSearchFilter.AliquotaEstadual > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("ibpt.AliquotaEstadual = @AliquotaEstadual");
                }

                if (ibptSearchFilter.AliquotaFederal > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("ibpt.AliquotaFederal = @AliquotaFederal");
                }

                if (ibptSearchFilter.AliquotaImportacao > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("ibpt.AliquotaImportacao = @AliquotaImportacao");
                }

                // Chave, Versao and Fonte use the same substring pattern, with the parameter
                // placed between two '%' literals that the database joins into one pattern.
                if (!string.IsNullOrEmpty(ibptSearchFilter.Chave))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("ibpt.Chave like '%' @Chave '%'");
                }

                if (!string.IsNullOrEmpty(ibptSearchFilter.Versao))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("ibpt.Versao like '%' @Versao '%'");
                }

                if (!string.IsNullOrEmpty(ibptSearchFilter.Fonte))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("ibpt.Fonte like '%' @Fonte '%'");
                }

                // Example: Tipo 1 and Fonte "x" give ' where ibpt.Tipo = @Tipo AND ibpt.Fonte like
                // '%' @Fonte '%''; with no conditions the empty string is returned.
                if (filtros.Count > 0)
                {
                    filtros.Insert(0, " where ");
                    dapperFilter = string.Join("", filtros);
                }
            }
            return dapperFilter;
        }
    }
}
