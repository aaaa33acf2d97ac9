using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Validacoes;
using CybeTo.Infra.Contexto.Interfaces;

namespace CybeTo.Aplicacao
{
    /// <summary>
    /// Signs up a new client over the domain services of Usuario, Empresa, Endereco and
    /// Empresausuario, all in one unit of work.
    /// </summary>
    public class NovoClienteAppServico : INovoClienteAppServico
    {
        private readonly IUsuarioServico _usuarioServico;
        private readonly IEmpresaServico _empresaServico;
        private readonly IEnderecoServico _enderecoServico;
        private readonly IEmpresausuarioServico _empresausuarioServico;
        private readonly IUnitOfWork _uow;

        #region [ CONSTRUTOR ]

        public NovoClienteAppServico(IUsuarioServico usuarioServico, IEmpresaServico empresaServico,
                                     IEnderecoServico enderecoServico, IEmpresausuarioServico empresausuarioServico,
                                     IUnitOfWork uow)
        {
            _usuarioServico = usuarioServico;
            _empresaServico = empresaServico;
            _enderecoServico = enderecoServico;
            _empresausuarioServico = empresausuarioServico;
            _uow = uow;
        }

        #endregion

        #region [ MÉTODOS DE ESCRITA ]

        /// <summary>
        /// Each insert sets the new key on its entity, so the address and the link get the ids of
        /// the new company and user. A refused insert or an exception rolls everything back.
        /// </summary>
        public ValidationResult NovoCliente(Usuario usuario, Empresa empresa, Endereco endereco)
        {
            var validationResult = new ValidationResult();
            var transaction = _uow.BeginTransaction();

            try
            {
                validationResult.Add(_usuarioServico.Adicionar(usuario, transaction));
                validationResult.Add(_empresaServico.Adicionar(empresa, transaction));

                endereco.idempresa = empresa.idEmpresa;
                validationResult.Add(_enderecoServico.Adicionar(endereco, transaction));

                var empresausuario = new Empresausuario { idusuario = usuario.idUsuario, idempresa = empresa.idEmpresa };
                validationResult.Add(_empresausuarioServico.Adicionar(empresausuario, transaction));

                if (validationResult.IsValid)
                    _uow.Commit();
                else
                    _uow.Rollback();
            }
            catch (System.Exception)
            {
                _uow.Rollback();
                throw;
            }

            return validationResult;
        }

        #endregion
    }
}
