/*
 * Empresasistema repository: the shared IRepositorio operations plus BuscarComFiltros, which takes
 * an Empresasistema filter and an IDbTransaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IEmpresasistemaRepositorio : IRepositorio<Empresasistema>
    {
        IEnumerable<Empresasistema> BuscarComFiltros(Empresasistema empresasistemaSearchFilter, IDbTransaction transaction = null);
    }
}
