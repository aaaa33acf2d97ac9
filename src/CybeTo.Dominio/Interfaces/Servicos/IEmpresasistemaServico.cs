/*
 * Extends IServico for Empresasistema with BuscarComFiltros, which filters by an Empresasistema
 * instance and takes an optional transaction but no timeout parameter.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IEmpresasistemaServico : IServico<Empresasistema>
    {
        IEnumerable<Empresasistema> BuscarComFiltros(Empresasistema empresasistemaSearchFilter, IDbTransaction transaction = null);
    }
}
