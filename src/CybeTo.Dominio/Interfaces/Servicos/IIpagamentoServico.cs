/*
 * Extends IServico for Ipagamento with BuscarComFiltros, which filters by an Ipagamento instance
 * and takes an optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IIpagamentoServico : IServico<Ipagamento>
    {
        IEnumerable<Ipagamento> BuscarComFiltros(Ipagamento ipagamentoSearchFilter, IDbTransaction transaction = null);
    }
}
