/*
 * Declares a single rule as a bool check of an entity, with an ErrorMessage describing what
 * failed; TEntity is contravariant.
 */
namespace CybeTo.Dominio.Interfaces.Validacoes
{
    public interface IValidationRule<in TEntity>
    {
        string ErrorMessage { get; }
        bool Valid(TEntity entity);
    }
}
