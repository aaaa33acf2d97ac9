/*
 * Adapts a specification into a validation rule. It pairs an ISpecification with the error message
 * that Validation reports when the specification is not satisfied.
 */
using CybeTo.Dominio.Interfaces.Especificacoes;
using CybeTo.Dominio.Interfaces.Validacoes;

namespace CybeTo.Dominio.Validacoes
{
    public class ValidationRule<TEntity> : IValidationRule<TEntity>
    {
        private readonly ISpecification<TEntity> _specificationRule;

        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Returns the specification's verdict directly, so an entity is valid exactly when
        /// IsSatisfiedBy returns true.
        /// </summary>
        public bool Valid(TEntity entity)
        {
            return _specificationRule.IsSatisfiedBy(entity);
        }

        public ValidationRule(ISpecification<TEntity> specificationRule, string errorMessage)
        {
            _specificationRule = specificationRule;
            this.ErrorMessage = errorMessage;
        }

    }
}
