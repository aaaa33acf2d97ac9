/*
 * Extends IServico for Regiaoestado with BuscarComFiltros, which filters by a Regiaoestado
 * instance and takes an optional transaction but no timeout parameter.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IRegiaoestadoServico : IServico<Regiaoestado>
    {
        IEnumerable<Regiaoestado> BuscarComFiltros(Regiaoestado regiaoestadoSearchFilter, IDbTransaction transaction = null);
    }
}
