/*
 * Collects validation errors and reports IsValid when the list is empty. Each Add and Remove
 * returns the same instance so calls can be chained, and one overload merges the errors of other
 * results.
 */
using System.Linq;
using System.Collections.Generic;

namespace CybeTo.Dominio.Validacoes
{
    public class ValidationResult
    {
        private readonly List<ValidationError> _erros;

        private string Message { get; set; }

        public bool IsValid => !_erros.Any();

        public IEnumerable<ValidationError> Errors => _erros;

        public ValidationResult()
        {
            _erros = new List<ValidationError>();
        }

        /// <summary>
        /// Wraps the text in a new ValidationError, so two Adds with the same message store two
        /// separate errors.
        /// </summary>
        public ValidationResult Add(string errorMessage)
        {
            _erros.Add(new ValidationError(errorMessage));

            return this;
        }

        public ValidationResult Add(ValidationError error)
        {
            _erros.Add(error);

            return this;
        }

        /// <summary>
        /// A null array, or null entries inside it, are skipped. Calling with no arguments leaves
        /// the errors unchanged.
        /// </summary>
        public ValidationResult Add(params ValidationResult[] validationResults)
        {
            if (validationResults == null)
                return this;

            foreach (var validationResult in validationResults.Where(r => r != null))
                _erros.AddRange(validationResult.Errors);

            return this;
        }

        /// <summary>
        /// ValidationError does not override Equals, so the match is by reference. A different
        /// instance with the same message is not removed.
        /// </summary>
        public ValidationResult Remove(ValidationError error)
        {
            if (_erros.Contains(error))
                _erros.Remove(error);

            return this;
        }
    }
}
