/*
 * Authentication contract: Login takes an Email and Password pair and returns a bool.
 */
using CybeTo.Dominio.Entidades;

namespace CybeTo.Dominio.Interfaces.Repositorio
{
    public interface IAuthRepositorio
    {
        bool Login(Login login);
    }
}
