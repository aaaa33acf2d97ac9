/*
 * Adds BuscarComFiltros to the Empresausuario service, filtering by an Empresausuario instance
 * with an optional transaction and no timeout parameter.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IEmpresausuarioServico : IServico<Empresausuario>
    {
        IEnumerable<Empresausuario> BuscarComFiltros(Empresausuario empresausuarioSearchFilter, IDbTransaction transaction = null);
    }
}
