/*
 * Extends IServico for Veiculo with BuscarComFiltros, which filters by a Veiculo instance and
 * takes an optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IVeiculoServico : IServico<Veiculo>
    {
        IEnumerable<Veiculo> BuscarComFiltros(Veiculo veiculoSearchFilter, IDbTransaction transaction = null);
    }
}
