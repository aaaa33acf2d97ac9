/*
 * Repository contract for Aliquotaicms: the shared IRepositorio operations plus BuscarComFiltros,
 * which takes an Aliquotaicms as filter and an optional transaction.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio.Comum;
using System.Collections.Generic;
using System.Data;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IAliquotaicmsRepositorio : IRepositorio<Aliquotaicms>
    {
        IEnumerable<Aliquotaicms> BuscarComFiltros(Aliquotaicms aliquotaicmsSearchFilter, IDbTransaction transaction = null);
    }
}
