/*
 * Lets an object carry its own ValidationResult and expose an IsValid flag beside it.
 */
using CybeTo.Dominio.Validacoes;

namespace CybeTo.Dominio.Interfaces.Validacoes
{
    public interface ISelfValidation
    {
        ValidationResult ValidationResult { get; }
        bool IsValid { get; }
    }
}
