/*
 * Exposes Municipio through the shared AppServico base and adds a filtered search. The domain
 * service and unit of work given here are handed to the base unchanged.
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
    /// Adds filtered lookup for Municipio records on top of the shared base application service.
    /// </summary>
    public class MunicipioAppServico : AppServico<Municipio>, IMunicipioAppServico
    {
        /// <summary>
        /// This is the object also passed to the base, kept with its specific type for the filter
        /// call.
        /// </summary>
        private readonly IMunicipioServico _municipioServico;

        #region [ CONSTRUTOR ]

        public MunicipioAppServico(IMunicipioServico servico, IUnitOfWork uow) : base(servico, uow)
        {
            _municipioServico = servico;
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        /// <summary>
        /// Delegates as is; a null filter reaches the domain service, and the returned sequence
        /// comes back untouched.
        /// </summary>
        public IEnumerable<Municipio> BuscarComFiltros(Municipio municipioSearchFilter)
        {
            return _municipioServico.BuscarComFiltros(municipioSearchFilter);
        }

        #endregion
    }
}
