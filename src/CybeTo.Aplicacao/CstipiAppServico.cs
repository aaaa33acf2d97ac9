/*
 * Connects the Cstipi domain service and the unit of work via the shared base, which commits valid
 * writes and rolls back the rest.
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
    /// Adds filtered lookup for Cstipi records on top of the shared base application service.
    /// </summary>
    public class CstipiAppServico : AppServico<Cstipi>, ICstipiAppServico
    {
        private readonly ICstipiServico _cstipiServico;

        #region [ CONSTRUTOR ]

        /// <summary>
        /// The base keeps this service under its generic interface; the field keeps it under the
        /// typed one.
        /// </summary>
        public CstipiAppServico(ICstipiServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _cstipiServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public IEnumerable<Cstipi> BuscarComFiltros(Cstipi cstipiSearchFilter)
        {
            // Reads skip the unit of work.
            return _cstipiServico.BuscarComFiltros(cstipiSearchFilter);
        }

        #endregion
    }
}
