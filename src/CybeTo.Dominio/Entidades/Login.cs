/*
 * Holds the Email and Password pair taken by IAuthRepositorio.Login.
 */
namespace CybeTo.Dominio.Entidades
{
    public class Login
    {
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
