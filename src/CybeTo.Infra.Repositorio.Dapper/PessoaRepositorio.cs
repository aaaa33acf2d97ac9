/*
 * Searches the pessoa table by example. BuscarComFiltros joins a full-table SELECT with the WHERE
 * text from CreateSearchFilter and hands Dapper the same Pessoa object to fill each @placeholder.
 * The numeric fields idPessoa, IdEmpresa, IdIBGE, CRT, PessoaAtivo and PessoaExcluido match by
 * equality when above zero. Every text field matches with LIKE when it is neither null nor empty.
 * All conditions are ANDed, and with none set the whole table is returned.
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
    public class PessoaRepositorio : Repositorio<Pessoa>, IPessoaRepositorio
    {
        public PessoaRepositorio(IDapperContexto context) : base(context)
        {
        }

        /// <summary>
        /// The optional transaction lets the search run inside one the caller already has open on
        /// this connection.
        /// </summary>
        public IEnumerable<Pessoa> BuscarComFiltros(Pessoa pessoaSearchFilter, IDbTransaction transaction = null)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(" SELECT * FROM pessoa ");
            var whereClauses = CreateSearchFilter(pessoaSearchFilter);
            sql.Append(whereClauses);

            // Dapper binds each placeholder by property name and, with buffered set to true, reads
            // all rows before returning.
            return Conn.Query<Pessoa>(sql.ToString(), pessoaSearchFilter, transaction, true);
        }

        private string CreateSearchFilter(Pessoa pessoaSearchFilter)
        {
            IList<string> whereClauses = new List<string>();
            string sqlRetorno = string.Empty;

            if (pessoaSearchFilter != null)
            {
// Numeric fields count as set only above zero, so zero acts as "no filter" for them.
if (pessoaSearchFilter.idPessoa > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.idPessoa = @idPessoa");
}

if (pessoaSearchFilter.IdEmpresa > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.IdEmpresa = @IdEmpresa");
}

if (pessoaSearchFilter.IdIBGE > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.IdIBGE = @IdIBGE");
}

if (pessoaSearchFilter.CRT > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.CRT = @CRT");
}

// Documents, address, phone and contact fields are all text here, so a partial value such as part
// of a CEP or a phone number matches any row containing it.
if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaTipoDocumento))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaTipoDocumento like '%' @PessoaTipoDocumento '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaNumeroCNPJCPF))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaNumeroCNPJCPF like '%' @PessoaNumeroCNPJCPF '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaNumeroIERG))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaNumeroIERG like '%' @PessoaNumeroIERG '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaNomeEmpresa))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaNomeEmpresa like '%' @PessoaNomeEmpresa '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaNomeFantasia))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaNomeFantasia like '%' @PessoaNomeFantasia '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaEndereco))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaEndereco like '%' @PessoaEndereco '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaNumero))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaNumero like '%' @PessoaNumero '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaCep))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaCep like '%' @PessoaCep '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaBairro))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaBairro like '%' @PessoaBairro '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaComplemento))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaComplemento like '%' @PessoaComplemento '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaEmail))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaEmail like '%' @PessoaEmail '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaDDDFone))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaDDDFone like '%' @PessoaDDDFone '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaFone))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaFone like '%' @PessoaFone '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaDDDCelular))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaDDDCelular like '%' @PessoaDDDCelular '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaCelular))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaCelular like '%' @PessoaCelular '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaContato))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaContato like '%' @PessoaContato '%'");
}

// PessoaAniversario is a string too, so it is matched as text with LIKE, not compared as a date.
if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaAniversario))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaAniversario like '%' @PessoaAniversario '%'");
}

if (!string.IsNullOrEmpty(pessoaSearchFilter.PessoaUsuarioCadastro))
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaUsuarioCadastro like '%' @PessoaUsuarioCadastro '%'");
}

// PessoaAtivo and PessoaExcluido only filter when above zero, so rows with these set to 0 cannot
// be singled out.
if (pessoaSearchFilter.PessoaAtivo > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaAtivo = @PessoaAtivo");
}

if (pessoaSearchFilter.PessoaExcluido > 0)
{
if (whereClauses.Count > 0)
{
whereClauses.Add(" AND ");
}
whereClauses.Add("pessoa.PessoaExcluido = @PessoaExcluido");
}

 // An empty list leaves sqlRetorno empty, and the SELECT then has no WHERE clause.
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
