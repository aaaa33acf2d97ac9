/*
 * Sends Endereco writes through the shared base's transaction handling and filtered searches
 * directly to the Endereco domain service.
 */
using System.Collections.Generic;
using CybeTo.Aplicacao.Comum;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Infra.Contexto.Interfaces;

namespace CybeTo.Aplicacao
{
    /// <summary>
    /// Adds filtered lookup for Endereco records on top of the shared base application service.
    /// </summary>
    public class EnderecoAppServico : AppServico<Endereco>, IEnderecoAppServico
    {
        /// <summary>
        /// Typed view of the service the base also holds.
        /// </summary>
        private readonly IEnderecoServico _enderecoServico;

        #region [ CONSTRUTOR ]

        public EnderecoAppServico(IEnderecoServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _enderecoServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Endereco> BuscarComFiltros(Endereco enderecoSearchFilter)
        {
            // This read begins no transaction and leaves the unit of work alone.
            return _enderecoServico.BuscarComFiltros(enderecoSearchFilter);
        }

        #endregion
    }
}
