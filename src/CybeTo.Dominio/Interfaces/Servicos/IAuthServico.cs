/*
 * Declares a single login check that takes a Login entity and answers with a bool.
 */
using CybeTo.Dominio.Entidades;

namespace CybeTo.Dominio.Interfaces.Servicos
{
    public interface IAuthServico
    {
        bool Login(Login login);
    }
}
