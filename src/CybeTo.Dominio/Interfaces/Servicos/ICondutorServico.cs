/*
 * Extends IServico for Condutor with BuscarComFiltros, which filters by a Condutor instance and
 * takes an optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface ICondutorServico : IServico<Condutor>
    {
        IEnumerable<Condutor> BuscarComFiltros(Condutor condutorSearchFilter, IDbTransaction transaction = null);
    }
}
