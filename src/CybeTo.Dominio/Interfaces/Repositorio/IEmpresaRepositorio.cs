/*
 * Empresa repository: the shared IRepositorio operations plus BuscarComFiltros with an Empresa
 * filter and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IEmpresaRepositorio : IRepositorio<Empresa>
    {
        IEnumerable<Empresa> BuscarComFiltros(Empresa empresaSearchFilter, IDbTransaction transaction = null);
    }
}
