/*
 * Extends IServico for Endereco with BuscarComFiltros, which filters by an Endereco instance and
 * takes an optional transaction but no timeout.
 */
using System.Collections.Generic;
using System.Data;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos.Comum;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IEnderecoServico : IServico<Endereco>
    {
        IEnumerable<Endereco> BuscarComFiltros(Endereco enderecoSearchFilter, IDbTransaction transaction = null);
    }
}
