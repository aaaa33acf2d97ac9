/*
 * Extends IServico for Aliquotaicms with BuscarComFiltros, which filters by an Aliquotaicms
 * instance and takes an optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IAliquotaicmsServico : IServico<Aliquotaicms>
    {
        IEnumerable<Aliquotaicms> BuscarComFiltros(Aliquotaicms aliquotaicmsSearchFilter, IDbTransaction transaction = null);
    }
}
