/*
 * Extends IServico for Municipio with BuscarComFiltros, which filters by a Municipio instance and
 * takes an optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IMunicipioServico : IServico<Municipio>
    {
        IEnumerable<Municipio> BuscarComFiltros(Municipio municipioSearchFilter, IDbTransaction transaction = null);
    }
}
