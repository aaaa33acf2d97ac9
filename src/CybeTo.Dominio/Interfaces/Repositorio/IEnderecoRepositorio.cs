/*
 * Endereco repository: the shared IRepositorio operations plus BuscarComFiltros with an Endereco
 * filter and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IEnderecoRepositorio : IRepositorio<Endereco>
    {
        IEnumerable<Endereco> BuscarComFiltros(Endereco enderecoSearchFilter, IDbTransaction transaction = null);
    }
}
