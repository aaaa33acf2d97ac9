/*
 * Ipagamento repository: the shared IRepositorio operations plus BuscarComFiltros, which takes an
 * Ipagamento filter and an IDbTransaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IIpagamentoRepositorio : IRepositorio<Ipagamento>
    {
        IEnumerable<Ipagamento> BuscarComFiltros(Ipagamento ipagamentoSearchFilter, IDbTransaction transaction = null);
    }
}
