/*
 * Searches the empresa table by example. A caller fills an Empresa with the values to match, and
 * BuscarComFiltros builds a SELECT over the whole table, appends the WHERE fragment from
 * CreateSearchFilter, and runs it through Dapper on the inherited Conn. CreateSearchFilter turns
 * each populated property into one condition and joins them with AND. Numeric properties above
 * zero become exact equality tests, and non-empty strings become substring LIKE tests. The same
 * Empresa object then goes to Dapper as the parameter source, so each @name in the clause is bound
 * from the property of that name. No state is kept between calls.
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
    /// <summary>
    /// Extends the generic Dapper repository for Empresa with a query-by-example search; the
    /// connection the search uses, Conn, is inherited from the base class.
    /// </summary>
    public class EmpresaRepositorio : Repositorio<Empresa>, IEmpresaRepositorio
    {
        /// <summary>
        /// The context is handed unchanged to the base class, which is where Conn comes from; this
        /// class declares no fields of its own.
        /// </summary>
        public EmpresaRepositorio(IDapperContexto context) : base(context)
        {
        }

        /// <summary>
        /// Returns every empresa row whose columns match all populated properties of the filter; a
        /// null filter, or one with nothing set, yields the whole table. The optional transaction
        /// is passed straight to Dapper so the read can run inside a transaction the caller already
        /// opened.
        /// </summary>
        public IEnumerable<Empresa> BuscarComFiltros(Empresa empresaSearchFilter, IDbTransaction transaction = null)
        {
            var sql = new StringBuilder();
            // The spaces around the text keep it apart from the fragment appended next.
            sql.Append(" SELECT * FROM empresa ");

            // The result is either an empty string or a clause beginning with ' where ', so
            // appending it never leaves a dangling keyword.
            string dapperFilter = CreateSearchFilter(empresaSearchFilter);

            sql.Append(dapperFilter);

            // The filter object doubles as the parameter source: Dapper reads its properties to
            // bind @idEmpresa, @EmpresaNome and the rest, so every @name in the clause must stay
            // identical to a property name. Example: a filter with idEmpresa 5 and EmpresaNome
            // "ab" runs ' SELECT * FROM empresa  where empresa.idEmpresa = @idEmpresa AND
            // empresa.EmpresaNome like '%' @EmpresaNome '%'' with 5 and "ab" bound.
            return Conn.Query<Empresa>(sql.ToString(), empresaSearchFilter, transaction);
        }
        /// <summary>
        /// Builds the WHERE fragment as a list of pieces that are joined with no separator at the
        /// end. Conditions appear in the fixed order of the checks below, whatever order the caller
        /// set the properties in.
        /// </summary>
        private string CreateSearchFilter(Empresa empresaSearchFilter)
        {
            // Holds conditions and ' AND ' separators interleaved; the leading ' where ' is
            // inserted only once the checks are done.
            IList<string> filtros = new List<string>();
            string dapperFilter = string.Empty;
            // A null filter skips every check and returns the empty string, which leaves the
            // search unfiltered.
            if (empresaSearchFilter != null)
            {
                // Numeric properties count as set only when above zero. A value of zero or below
                // therefore can never be searched for and means any value.
                if (empresaSearchFilter.idEmpresa > 0)
                {
                    // A separator is added only when a condition is already present. This keeps
                    // the list from starting with ' AND ', so pieces always alternate condition,
                    // separator, condition.
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.idEmpresa = @idEmpresa");
                }

                if (empresaSearchFilter.IdContador > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.IdContador = @IdContador");
                }

                if (empresaSearchFilter.CRT > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.CRT = @CRT");
                }

                if (empresaSearchFilter.CSOSN > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.CSOSN = @CSOSN");
                }

                // Strings are tested with IsNullOrEmpty, so a value made only of spaces still adds
                // a condition.
                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaTIPODOCUMENTO))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    // The parameter sits between two '%' literals so the column matches when it
                    // contains the value anywhere. This depends on the database treating the
                    // adjacent literal, parameter and literal as one pattern.
                    filtros.Add("empresa.EmpresaTIPODOCUMENTO like '%' @EmpresaTIPODOCUMENTO '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaNumeroCNPJCPF))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaNumeroCNPJCPF like '%' @EmpresaNumeroCNPJCPF '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaNumeroIERG))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaNumeroIERG like '%' @EmpresaNumeroIERG '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaNumeroIEMUNICIPAL))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaNumeroIEMUNICIPAL like '%' @EmpresaNumeroIEMUNICIPAL '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaNome))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaNome like '%' @EmpresaNome '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaNomeFantasia))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaNomeFantasia like '%' @EmpresaNomeFantasia '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaDDDFone))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaDDDFone like '%' @EmpresaDDDFone '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaNumeroFone))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaNumeroFone like '%' @EmpresaNumeroFone '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaDDDCelular))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaDDDCelular like '%' @EmpresaDDDCelular '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaNumeroCelular))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaNumeroCelular like '%' @EmpresaNumeroCelular '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaContato))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaContato like '%' @EmpresaContato '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaAniversarioContato))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaAniversarioContato like '%' @EmpresaAniversarioContato '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaObsAdicionalNFe))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaObsAdicionalNFe like '%' @EmpresaObsAdicionalNFe '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaEmail))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaEmail like '%' @EmpresaEmail '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaSite))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaSite like '%' @EmpresaSite '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaModeloNFe))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaModeloNFe like '%' @EmpresaModeloNFe '%'");
                }

                // From here on, numeric and string checks alternate under the same rules: numbers
                // above zero get an exact match and non-empty strings get a substring match.
                if (empresaSearchFilter.EmpresaSerie > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaSerie = @EmpresaSerie");
                }

                if (empresaSearchFilter.EmpresaTipoAmbiente > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaTipoAmbiente = @EmpresaTipoAmbiente");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaNumeroCertificado))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaNumeroCertificado like '%' @EmpresaNumeroCertificado '%'");
                }

                if (empresaSearchFilter.EmpresaTipoImpressaoDanfe > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaTipoImpressaoDanfe = @EmpresaTipoImpressaoDanfe");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaDiretorioLogomarca))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaDiretorioLogomarca like '%' @EmpresaDiretorioLogomarca '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaEmpresaObs))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaEmpresaObs like '%' @EmpresaEmpresaObs '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaEmailNFe))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaEmailNFe like '%' @EmpresaEmailNFe '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaEmailSenha))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaEmailSenha like '%' @EmpresaEmailSenha '%'");
                }

                if (empresaSearchFilter.EmpresaEmailPortaSaida > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaEmailPortaSaida = @EmpresaEmailPortaSaida");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaEmailHost))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaEmailHost like '%' @EmpresaEmailHost '%'");
                }

                if (empresaSearchFilter.EmpresaEmailRequerAutenticacao > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaEmailRequerAutenticacao = @EmpresaEmailRequerAutenticacao");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaSATCFeAssinaturaDigital))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaSATCFeAssinaturaDigital like '%' @EmpresaSATCFeAssinaturaDigital '%'");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaSATCFeCodigoAtivacao))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaSATCFeCodigoAtivacao like '%' @EmpresaSATCFeCodigoAtivacao '%'");
                }

                if (empresaSearchFilter.EmpresaSATCFeModelo > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaSATCFeModelo = @EmpresaSATCFeModelo");
                }

                if (!string.IsNullOrEmpty(empresaSearchFilter.EmpresaUsuarioCadastro))
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaUsuarioCadastro like '%' @EmpresaUsuarioCadastro '%'");
                }

                // Because only values above zero are considered, a search cannot ask for
                // EmpresaAtivo or EmpresaExcluido equal to zero; leaving them at zero returns rows
                // whatever these columns hold.
                if (empresaSearchFilter.EmpresaAtivo > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaAtivo = @EmpresaAtivo");
                }

                if (empresaSearchFilter.EmpresaExcluido > 0)
                {
                    if (filtros.Count > 0) filtros.Add(" AND ");
                    filtros.Add("empresa.EmpresaExcluido = @EmpresaExcluido");
                }

                // ' where ' is prepended only when at least one condition exists. Joining with an
                // empty separator works because the spacing lives inside ' where ' and ' AND '.
                // Example: two conditions give the list [' where ', A, ' AND ', B] and the string
                // ' where A AND B'.
                if (filtros.Count > 0)
                {
                    filtros.Insert(0, " where ");
                    dapperFilter = string.Join("", filtros);
                }
            }
            // This is the empty string when the filter was null or had nothing set.
            return dapperFilter;
        }
    }
}
