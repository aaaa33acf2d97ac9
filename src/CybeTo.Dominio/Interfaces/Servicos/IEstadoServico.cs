/*
 * Adds BuscarComFiltros to the Estado service, filtering by an Estado instance with an optional
 * transaction and no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IEstadoServico : IServico<Estado>
    {
        IEnumerable<Estado> BuscarComFiltros(Estado estadoSearchFilter, IDbTransaction transaction = null);
    }
}
