/*
 * Base validator that holds a set of rules for an entity type and checks an entity against all of
 * them. Subclasses register rules through AddRule. Valid then runs each stored rule and gathers
 * one error per failing rule into a ValidationResult.
 */
using System.Collections.Generic;

using CybeTo.Dominio.Interfaces.Validacoes;

namespace CybeTo.Dominio.Validacoes
{
    public class Validation<TEntity> : IValidation<TEntity> where TEntity : class
    {
        private readonly Dictionary<string, IValidationRule<TEntity>> _validationsRules;

        public Validation()
        {
            _validationsRules = new Dictionary<string, IValidationRule<TEntity>>();
        }

        protected virtual void AddRule(IValidationRule<TEntity> validationRule)
        {
            // The key joins the rule's type name with a fresh GUID. Because of that, several rules
            // of the same type can be added without Dictionary.Add throwing a duplicate-key
            // exception.
            var ruleName = string.Concat(validationRule.GetType(), System.Guid.NewGuid().ToString("D"));

            _validationsRules.Add(ruleName, validationRule);
        }

        /// <summary>
        /// Dictionary.Remove just returns false for an unknown name, so removing a rule that is not
        /// registered does nothing.
        /// </summary>
        protected virtual void RemoveRule(string ruleName)
        {
            _validationsRules.Remove(ruleName);
        }

        /// <summary>
        /// Every rule is evaluated, with no early exit on the first failure. A validator with no
        /// rules returns an empty result, so IsValid is true.
        /// </summary>
        public virtual ValidationResult Valid(TEntity entity)
        {
            var validationResult = new ValidationResult();

            foreach (var ruleName in _validationsRules.Keys)
            {
                var rule = _validationsRules[ruleName];

                if (!rule.Valid(entity))
                    validationResult.Add(new ValidationError(rule.ErrorMessage));
            }

            return validationResult;
        }
    }
}
