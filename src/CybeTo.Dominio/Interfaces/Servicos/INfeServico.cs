/*
 * Adds BuscarComFiltros to the Nfe service, filtering by an Nfe instance with an optional
 * transaction and no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface INfeServico : IServico<Nfe>
    {
        IEnumerable<Nfe> BuscarComFiltros(Nfe nfeSearchFilter, IDbTransaction transaction = null);
    }
}
