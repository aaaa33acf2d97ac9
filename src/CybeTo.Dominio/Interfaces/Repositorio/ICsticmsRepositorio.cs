/*
 * Csticms repository: the shared IRepositorio operations plus BuscarComFiltros with a Csticms
 * filter and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface ICsticmsRepositorio : IRepositorio<Csticms>
    {
        IEnumerable<Csticms> BuscarComFiltros(Csticms csticmsSearchFilter, IDbTransaction transaction = null);
    }
}
