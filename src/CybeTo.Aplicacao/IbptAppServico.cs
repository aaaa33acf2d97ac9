/*
 * Ties the Ibpt domain service and unit of work together via the shared base and forwards filtered
 * searches untouched.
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
    /// Adds filtered lookup for Ibpt records on top of the shared base application service.
    /// </summary>
    public class IbptAppServico : AppServico<Ibpt>, IIbptAppServico
    {
        /// <summary>
        /// Typed reference to the service the base holds generically.
        /// </summary>
        private readonly IIbptServico _ibptServico;

        #region [ CONSTRUTOR ]

        public IbptAppServico(IIbptServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _ibptServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Ibpt> BuscarComFiltros(Ibpt ibptSearchFilter)
        {
            // Runs outside any transaction; the domain service's result is returned as is.
            return _ibptServico.BuscarComFiltros(ibptSearchFilter);
        }

        #endregion
    }
}
