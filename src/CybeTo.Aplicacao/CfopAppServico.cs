/*
 * Exposes Cfop writes through the shared base's transactional path and passes filtered searches to
 * the Cfop domain service.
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
    /// Adds filtered lookup for Cfop records on top of the shared base application service.
    /// </summary>
    public class CfopAppServico : AppServico<Cfop>, ICfopAppServico
    {
        private readonly ICfopServico _cfopServico;

        #region [ CONSTRUTOR ]

        /// <summary>
        /// The one service instance is given to the base for writes and reads by id, and kept below
        /// for the search.
        /// </summary>
        public CfopAppServico(ICfopServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _cfopServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Cfop> BuscarComFiltros(Cfop cfopSearchFilter)
        {
            // Read only, outside any transaction.
            return _cfopServico.BuscarComFiltros(cfopSearchFilter);
        }

        #endregion
    }
}
