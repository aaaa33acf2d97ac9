/*
 * Extends IServico for Pessoa with BuscarComFiltros, which filters by a Pessoa instance and takes
 * an optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IPessoaServico : IServico<Pessoa>
    {
        IEnumerable<Pessoa> BuscarComFiltros(Pessoa pessoaSearchFilter, IDbTransaction transaction = null);
    }
}
