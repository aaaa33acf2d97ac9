/*
 * Runs a filtered SELECT over the ipagamento table, building the WHERE text from the positive
 * properties of an Ipagamento filter and letting Dapper bind the values from that same object.
 * Four properties are checked, each as an equality test joined with AND. A null filter, or one
 * whose values are all zero or below, returns every row.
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
    public class IpagamentoRepositorio : Repositorio<Ipagamento>, IIpagamentoRepositorio
    {
        public IpagamentoRepositorio(IDapperContexto context) : base(context)
        {}

        public IEnumerable<Ipagamento> BuscarComFiltros(Ipagamento ipagamentoSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(" SELECT * FROM ipagamento ");
            string filter = CreateSearchFilter(ipagamentoSearchFilter);
            sql.Append(filter);

            // Dapper fills each @ placeholder from the filter property of the same name and maps
            // result columns to Ipagamento properties by name.
            return Conn.Query<Ipagamento>(sql.ToString(), ipagamentoSearchFilter, transaction);
        }

        private string CreateSearchFilter(Ipagamento ipagamentoSearchFilter)
        {
            IList<string> filters = new List<string>();
            string filter = string.Empty;

            if(ipagamentoSearchFilter != null)
            {
                // The @idPagamento placeholder must keep the exact spelling of the filter
                // property, since Dapper binds by name; zero or below adds no test.
                if(ipagamentoSearchFilter.idPagamento > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("ipagamento.idPagamento = @idPagamento");
                }

                if(ipagamentoSearchFilter.IPagamentoSequencia > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("ipagamento.IPagamentoSequencia = @IPagamentoSequencia");
                }

                if(ipagamentoSearchFilter.IdEmpresa > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("ipagamento.IdEmpresa = @IdEmpresa");
                }

                if(ipagamentoSearchFilter.QtdeDias > 0)
                {
                     if(filters.Count > 0)
                         filters.Add(" AND ");

                     filters.Add("ipagamento.QtdeDias = @QtdeDias");
                }


                // For example, IdEmpresa = 3 and QtdeDias = 30 produce " where
                // ipagamento.IdEmpresa = @IdEmpresa AND ipagamento.QtdeDias = @QtdeDias".
                if(filters.Count > 0)
                {
                    filters.Insert(0, " where ");
                    filter = string.Join("", filters);
                }
            }
            return filter;
        }
    }
}
