/*
 * Carries one validation failure message, which is set in the constructor and can be replaced
 * afterwards.
 */
namespace CybeTo.Dominio.Validacoes
{
    public class ValidationError
    {
        public string Message { get; set; }

        public ValidationError(string message)
        {
            this.Message = message;
        }
    }
}
