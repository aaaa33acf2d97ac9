/*
 * Adds, updates and deletes of Cstcofins run through the base's unit-of-work transaction, rolled
 * back when refused or on an exception, while searches go to the domain service.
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
    /// Adds filtered lookup for Cstcofins records on top of the shared base application service.
    /// </summary>
    public class CstcofinsAppServico : AppServico<Cstcofins>, ICstcofinsAppServico
    {
        private readonly ICstcofinsServico _cstcofinsServico;

        #region [ CONSTRUTOR ]

        /// <summary>
        /// One service instance feeds both the base and the typed field used by the search.
        /// </summary>
        public CstcofinsAppServico(ICstcofinsServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _cstcofinsServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Cstcofins> BuscarComFiltros(Cstcofins cstcofinsSearchFilter)
        {
            return _cstcofinsServico.BuscarComFiltros(cstcofinsSearchFilter);
        }

        #endregion
    }
}
