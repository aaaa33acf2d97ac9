using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Validacoes;

namespace CybeTo.Aplicacao.Interfaces
{
    /// <summary>
    /// Sign-up of a new client, taken by EmpresaController.NovoCliente.
    /// </summary>
    public interface INovoClienteAppServico
    {
        /// <summary>
        /// Adds the user, the company, its address and the link between user and company in one
        /// transaction; on any failure none of them stays.
        /// </summary>
        ValidationResult NovoCliente(Usuario usuario, Empresa empresa, Endereco endereco);
    }
}
