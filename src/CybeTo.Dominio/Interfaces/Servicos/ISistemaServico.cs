/*
 * Extends IServico for Sistema with BuscarComFiltros, which filters by a Sistema instance and
 * takes an optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface ISistemaServico : IServico<Sistema>
    {
        IEnumerable<Sistema> BuscarComFiltros(Sistema sistemaSearchFilter, IDbTransaction transaction = null);
    }
}
