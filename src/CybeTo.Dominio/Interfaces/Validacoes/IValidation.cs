/*
 * Declares a validator that returns a ValidationResult; because TEntity is contravariant, a
 * validator written for a base type also serves derived entities.
 */
using CybeTo.Dominio.Validacoes;

namespace CybeTo.Dominio.Interfaces.Validacoes
{
    public interface IValidation<in TEntity>
    {
        ValidationResult Valid(TEntity entity);
    }
}
