/*
 * Single boolean rule over an entity; contravariant, so base-type rules also serve subtypes.
 */
namespace CybeTo.Dominio.Interfaces.Especificacoes
{
    public interface ISpecification<in TEntity>
    {
        bool IsSatisfiedBy(TEntity entity);
    }
}
