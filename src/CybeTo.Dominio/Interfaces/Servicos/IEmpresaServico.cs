/*
 * Adds BuscarComFiltros to the Empresa service, filtering by an Empresa instance with an optional
 * transaction and no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IEmpresaServico : IServico<Empresa>
    {
        IEnumerable<Empresa> BuscarComFiltros(Empresa empresaSearchFilter, IDbTransaction transaction = null);
    }
}
