/*
 * Extends IServico for Csosn with BuscarComFiltros, which filters by a Csosn instance and takes an
 * optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface ICsosnServico : IServico<Csosn>
    {
        IEnumerable<Csosn> BuscarComFiltros(Csosn csosnSearchFilter, IDbTransaction transaction = null);
    }
}
