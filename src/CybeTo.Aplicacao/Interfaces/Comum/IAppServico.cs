using System.Collections.Generic;
using CybeTo.Dominio.Validacoes;

namespace CybeTo.Aplicacao.Interfaces.Comum
{
    /// <summary>
    /// What the controllers call on every entity: each write runs in its own unit of work and
    /// reports through ValidationResult; reads pass through.
    /// </summary>
    public interface IAppServico<TEntity> where TEntity : class
    {
        ValidationResult Adicionar(TEntity entity);
        ValidationResult Atualizar(TEntity entity);
        ValidationResult Deletar(TEntity entity);
        /// <summary>
        /// Null when no row has that id.
        /// </summary>
        TEntity ObterPorId(int id);
        IEnumerable<TEntity> ObterTodos();
    }
}
