/*
 * Pessoa repository: the shared IRepositorio operations plus BuscarComFiltros with a Pessoa filter
 * and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IPessoaRepositorio : IRepositorio<Pessoa>
    {
        IEnumerable<Pessoa> BuscarComFiltros(Pessoa pessoaSearchFilter, IDbTransaction transaction = null);
    }
}
