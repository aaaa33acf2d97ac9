/*
 * Service for Endereco entities. One repository is given to the Servico base and also kept as
 * IEnderecoRepositorio, so the service can offer the filter-based lookup.
 */
using System.Collections.Generic;
using System.Data;

using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos.Comum;

namespace CybeTo.Dominio.Servicos
{
    public class EnderecoServico : Servico<Endereco>, IEnderecoServico
    {
        private IEnderecoRepositorio _enderecoRepositorio;

        #region [ CONSTRUTOR ]

        public EnderecoServico(IEnderecoRepositorio repositorio) : base(repositorio)
        {
            _enderecoRepositorio = repositorio;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Returns the repository's filtered result directly. Both the filter and the transaction,
        /// including a null transaction, are passed through without checks.
        /// </summary>
        public IEnumerable<Endereco> BuscarComFiltros(Endereco enderecoSearchFilter, IDbTransaction transaction = null)
        {
            var retorn = _enderecoRepositorio.BuscarComFiltros(enderecoSearchFilter, transaction);
            return retorn;
        }

        #endregion
    }
}
