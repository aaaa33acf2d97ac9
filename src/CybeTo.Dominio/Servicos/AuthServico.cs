/*
 * Answers a login check: the Login entity goes to the auth repository, and its boolean result
 * comes back unchanged. Unlike the other services here, it has no Servico base and has only the
 * one operation.
 */
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;

namespace CybeTo.Dominio.Servicos
{
    public class AuthServico : IAuthServico
    {
        private IAuthRepositorio _authRepositorio;

        public AuthServico(IAuthRepositorio repositorio)
        {
            _authRepositorio = repositorio;
        }

        public bool Login(Login login)
        {
            var retorn = _authRepositorio.Login(login);
            return retorn;
        }
    }
}
