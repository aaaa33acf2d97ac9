/*
 * Builds the Condutor application service: the base commits or rolls back each write by its
 * ValidationResult, and this class adds the filtered search.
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
    /// Adds filtered lookup for Condutor records on top of the shared base application service.
    /// </summary>
    public class CondutorAppServico : AppServico<Condutor>, ICondutorAppServico
    {
        /// <summary>
        /// Typed view of the same service passed to the base constructor.
        /// </summary>
        private readonly ICondutorServico _condutorServico;

        #region [ CONSTRUTOR ]

        public CondutorAppServico(ICondutorServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _condutorServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Condutor> BuscarComFiltros(Condutor condutorSearchFilter)
        {
            // The result comes unchanged from the domain service, with no unit-of-work call.
            return _condutorServico.BuscarComFiltros(condutorSearchFilter);
        }

        #endregion
    }
}
