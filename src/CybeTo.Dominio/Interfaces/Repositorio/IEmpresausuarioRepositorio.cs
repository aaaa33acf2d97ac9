/*
 * Empresausuario repository: the shared IRepositorio operations plus BuscarComFiltros, which takes
 * an Empresausuario filter and an IDbTransaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IEmpresausuarioRepositorio : IRepositorio<Empresausuario>
    {
        IEnumerable<Empresausuario> BuscarComFiltros(Empresausuario empresausuarioSearchFilter, IDbTransaction transaction = null);
    }
}
