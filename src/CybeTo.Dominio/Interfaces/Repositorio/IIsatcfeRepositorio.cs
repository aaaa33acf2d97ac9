/*
 * Isatcfe repository: the shared IRepositorio operations plus BuscarComFiltros with an Isatcfe
 * filter and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IIsatcfeRepositorio : IRepositorio<Isatcfe>
    {
        IEnumerable<Isatcfe> BuscarComFiltros(Isatcfe isatcfeSearchFilter, IDbTransaction transaction = null);
    }
}
