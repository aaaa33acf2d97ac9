/*
 * Adds BuscarComFiltros to the Psatcfe service, filtering by a Psatcfe instance with an optional
 * transaction and no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IPsatcfeServico : IServico<Psatcfe>
    {
        IEnumerable<Psatcfe> BuscarComFiltros(Psatcfe psatcfeSearchFilter, IDbTransaction transaction = null);
    }
}
