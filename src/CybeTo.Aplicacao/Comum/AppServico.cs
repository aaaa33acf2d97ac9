using System;
using System.Collections.Generic;
using System.Data;
using CybeTo.Aplicacao.Interfaces.Comum;
using CybeTo.Dominio.Interfaces.Servicos.Comum;
using CybeTo.Dominio.Validacoes;
using CybeTo.Infra.Contexto.Interfaces;

namespace CybeTo.Aplicacao.Comum
{
    /// <summary>
    /// Shared base of the application services: each write begins a transaction on the unit of
    /// work, hands it to the domain service and commits; a refused write or an exception rolls it
    /// back, so nothing of it stays.
    /// </summary>
    public class AppServico<TEntity> : IAppServico<TEntity> where TEntity : class
    {
        private readonly IServico<TEntity> _servico;
        private readonly IUnitOfWork _uow;

        #region [ CONSTRUTOR ]

        public AppServico(IServico<TEntity> servico, IUnitOfWork uow)
        {
            _servico = servico;
            _uow = uow;
        }

        #endregion

        #region [ MÉTODOS DE ESCRITA ]

        public virtual ValidationResult Adicionar(TEntity entity)
        {
            return EmTransacao(transaction => _servico.Adicionar(entity, transaction));
        }

        public virtual ValidationResult Atualizar(TEntity entity)
        {
            return EmTransacao(transaction => _servico.Atualizar(entity, transaction));
        }

        public virtual ValidationResult Deletar(TEntity entity)
        {
            return EmTransacao(transaction => _servico.Deletar(entity, transaction));
        }

        /// <summary>
        /// Runs the writes in one transaction: committed when the result is valid, rolled back
        /// otherwise; an exception rolls back and is rethrown.
        /// </summary>
        protected ValidationResult EmTransacao(Func<IDbTransaction, ValidationResult> escrita)
        {
            try
            {
                var validationResult = escrita(_uow.BeginTransaction());

                if (validationResult.IsValid)
                    _uow.Commit();
                else
                    _uow.Rollback();

                return validationResult;
            }
            catch (Exception)
            {
                if (_uow.Transaction != null)
                    _uow.Rollback();
                throw;
            }
        }

        #endregion

        #region [ MÉTODOS DE LEITURA ]

        public virtual TEntity ObterPorId(int id)
        {
            return _servico.ObterPorId(id);
        }

        public virtual IEnumerable<TEntity> ObterTodos()
        {
            return _servico.ObterTodos();
        }

        #endregion
    }
}
