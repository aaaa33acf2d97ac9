/*
 * Contador repository: the shared IRepositorio operations plus BuscarComFiltros with a Contador
 * filter and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IContadorRepositorio : IRepositorio<Contador>
    {
        IEnumerable<Contador> BuscarComFiltros(Contador contadorSearchFilter, IDbTransaction transaction = null);
    }
}
