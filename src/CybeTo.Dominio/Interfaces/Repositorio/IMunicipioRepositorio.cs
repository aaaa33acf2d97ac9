/*
 * Municipio repository: the shared IRepositorio operations plus BuscarComFiltros with a Municipio
 * filter and a transaction that defaults to null.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IMunicipioRepositorio : IRepositorio<Municipio>
    {
        IEnumerable<Municipio> BuscarComFiltros(Municipio municipioSearchFilter, IDbTransaction transaction = null);
    }
}
