/*
 * Exposes Regiaoestado through the shared AppServico base and adds a filtered search. The same
 * domain service and unit of work are handed to the base on construction.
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
    /// Adds filtered lookup for Regiaoestado records on top of the shared base application service.
    /// </summary>
    public class RegiaoestadoAppServico : AppServico<Regiaoestado>, IRegiaoestadoAppServico
    {
        /// <summary>
        /// This is the object also passed to the base, kept with its specific type for
        /// BuscarComFiltros.
        /// </summary>
        private readonly IRegiaoestadoServico _regiaoestadoServico;

        #region [ CONSTRUTOR ]

        public RegiaoestadoAppServico(IRegiaoestadoServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _regiaoestadoServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Forwards the filter unchanged, with no transaction or timeout, and returns whatever the
        /// domain service yields.
        /// </summary>
        public IEnumerable<Regiaoestado> BuscarComFiltros(Regiaoestado regiaoestadoSearchFilter)
        {
            return _regiaoestadoServico.BuscarComFiltros(regiaoestadoSearchFilter);
        }

        #endregion
    }
}
