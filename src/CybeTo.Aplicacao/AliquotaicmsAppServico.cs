/*
 * Joins the Aliquotaicms domain service to the shared base, which runs each add, update and delete
 * inside one unit-of-work transaction.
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
    /// Adds filtered lookup for Aliquotaicms records on top of the shared base application service.
    /// </summary>
    public class AliquotaicmsAppServico : AppServico<Aliquotaicms>, IAliquotaicmsAppServico
    {
        /// <summary>
        /// Same instance the base keeps as IServico, held here under its typed interface for the
        /// filtered search.
        /// </summary>
        private readonly IAliquotaicmsServico _aliquotaicmsServico;

        #region [ CONSTRUTOR ]

        public AliquotaicmsAppServico(IAliquotaicmsServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _aliquotaicmsServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Aliquotaicms> BuscarComFiltros(Aliquotaicms aliquotaicmsSearchFilter)
        {
            // Goes straight to the domain service; no transaction is begun for this read.
            return _aliquotaicmsServico.BuscarComFiltros(aliquotaicmsSearchFilter);
        }

        #endregion
    }
}
