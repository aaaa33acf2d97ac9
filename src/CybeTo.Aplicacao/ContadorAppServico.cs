/*
 * Contador writes go through the shared base, which begins a transaction, calls the domain service
 * and commits only a valid result; searches bypass that path.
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
    /// Adds filtered lookup for Contador records on top of the shared base application service.
    /// </summary>
    public class ContadorAppServico : AppServico<Contador>, IContadorAppServico
    {
        private readonly IContadorServico _contadorServico;

        #region [ CONSTRUTOR ]

        /// <summary>
        /// The base and the field get the same service, so writes and searches reach one object.
        /// </summary>
        public ContadorAppServico(IContadorServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _contadorServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Contador> BuscarComFiltros(Contador contadorSearchFilter)
        {
            return _contadorServico.BuscarComFiltros(contadorSearchFilter);
        }

        #endregion
    }
}
