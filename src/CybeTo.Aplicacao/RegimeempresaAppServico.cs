/*
 * Exposes Regimeempresa through the shared AppServico base and adds a filtered search. The domain
 * service and unit of work passed in go to the base unchanged.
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
    /// Adds filtered lookup for Regimeempresa records on top of the shared base application service.
    /// </summary>
    public class RegimeempresaAppServico : AppServico<Regimeempresa>, IRegimeempresaAppServico
    {
        /// <summary>
        /// This is the object the base also holds, kept with its specific type for the filtered
        /// search call.
        /// </summary>
        private readonly IRegimeempresaServico _regimeempresaServico;

        #region [ CONSTRUTOR ]

        public RegimeempresaAppServico(IRegimeempresaServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _regimeempresaServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// A pass-through with no checks, transaction or timeout; the domain service's result is
        /// returned directly.
        /// </summary>
        public IEnumerable<Regimeempresa> BuscarComFiltros(Regimeempresa regimeempresaSearchFilter)
        {
            return _regimeempresaServico.BuscarComFiltros(regimeempresaSearchFilter);
        }

        #endregion
    }
}
