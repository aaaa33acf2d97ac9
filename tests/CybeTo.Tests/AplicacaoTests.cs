/*
 * Runs the application services against the real database. Each test builds a UnitOfWork on a
 * DapperContexto, hands its Context to the repositories beneath the services and the unit itself
 * to the app service, then disposes it. It then reads back through a fresh DapperContexto, so only
 * committed rows are seen. The cases cover a committed add and a rejected write, the four linked
 * rows of a new client and their absence when one insert fails, the container setup of
 * BootStrapper, and the CNPJ, CEP and hash helpers of Utilities.
 */
using System;
using System.Linq;
using CybeTo.Aplicacao;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Aplicacao.Utilities;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Servicos;
using CybeTo.Infra.Contexto;
using CybeTo.Infra.CrossCutting.IoC;
using CybeTo.Infra.Repositorio.Dapper;
using SimpleInjector;
using SimpleInjector.Extensions.ExecutionContextScoping;
using Xunit;

namespace CybeTo.Tests
{
    /// <summary>
    /// The application layer over the real services, repositories and unit of work on MariaDB.
    /// </summary>
    public class AplicacaoTests
    {
        /// <summary>
        /// Ten hex characters of a new Guid, put into names and descriptions so this run's rows can
        /// be told apart from older ones in the shared database.
        /// </summary>
        private static string Unico() => Guid.NewGuid().ToString("N").Substring(0, 10);

        [Fact]
        public void Adicionar_confirma_com_o_novo_id_e_uma_escrita_que_falha_nao_deixa_nada()
        {
            var marca = Unico();
            var uow = new UnitOfWork(new DapperContexto());
            var appServico = new CfopAppServico(new CfopServico(new CfopRepositorio(uow.Context)), uow);
            var cfop = new Cfop { CFOP = "6102", CFOPDescricao = "Venda " + marca };

            // A valid result also means Adicionar wrote the generated key into cfop.IdCFOP, which
            // the read at the end relies on.
            Assert.True(appServico.Adicionar(cfop).IsValid);
            // The database refuses a 600-character code, and the MySqlException propagates out of
            // Adicionar. The next line checks that no transaction is left open on the unit of work
            // afterwards.
            Assert.Throws<MySql.Data.MySqlClient.MySqlException>(() => appServico.Adicionar(new Cfop { CFOP = new string('9', 600), CFOPDescricao = "Falha " + marca }));
            Assert.Null(uow.Transaction);
            // No row has id -1, so the update affects nothing and the result comes back invalid
            // rather than as an exception.
            Assert.False(appServico.Atualizar(new Cfop { IdCFOP = -1 }).IsValid);
            // Disposed before the checks, which run on a separate connection.
            uow.Dispose();

            using (var contexto = new DapperContexto())
            {
                var repositorio = new CfopRepositorio(contexto);
                Assert.Equal(cfop.CFOPDescricao, repositorio.ObterPorId((int)cfop.IdCFOP).CFOPDescricao);
                // Both the saved and the refused description contain marca, so Single proves the
                // 'Falha' row was not stored.
                Assert.Single(repositorio.BuscarComFiltros(new Cfop { CFOPDescricao = marca }));
            }
        }

        /// <summary>
        /// All four repositories share uow.Context, so the inserts of NovoCliente run on one
        /// connection and can be undone together. The unit of work is returned too, so the caller
        /// can dispose it.
        /// </summary>
        private static (NovoClienteAppServico, UnitOfWork) NovoClienteAppServico()
        {
            var uow = new UnitOfWork(new DapperContexto());
            var contexto = uow.Context;
            return (new NovoClienteAppServico(new UsuarioServico(new UsuarioRepositorio(contexto)), new EmpresaServico(new EmpresaRepositorio(contexto)),
                                              new EnderecoServico(new EnderecoRepositorio(contexto)), new EmpresausuarioServico(new EmpresausuarioRepositorio(contexto)), uow), uow);
        }

        [Fact]
        public void NovoCliente_cria_as_quatro_linhas_ligadas()
        {
            var (appServico, uow) = NovoClienteAppServico();
            // The password goes in already hashed by Utilities.Hash.
            var usuario = new Usuario { UsuarioEmail = Unico() + "@cliente.example", UsuarioSenha = Utilities.Hash("segredo") };
            // A CNPJ whose check digits IsCnpj accepts, as the theory below shows.
            var empresa = new Empresa { EmpresaNome = "Empresa " + Unico(), EmpresaNumeroCNPJCPF = "11222333000181" };
            var endereco = new Endereco { cep = "01310100", logradouro = "Avenida Paulista" };

            Assert.True(appServico.NovoCliente(usuario, empresa, endereco).IsValid);
            uow.Dispose();

            using (var contexto = new DapperContexto())
            {
                // NovoCliente writes the new keys back into the entities it was given.
                Assert.True(usuario.idUsuario > 0 && empresa.idEmpresa > 0);
                Assert.Equal(usuario.UsuarioEmail, new UsuarioRepositorio(contexto).ObterPorId((int)usuario.idUsuario).UsuarioEmail);
                Assert.Equal(empresa.EmpresaNome, new EmpresaRepositorio(contexto).ObterPorId((int)empresa.idEmpresa).EmpresaNome);
                Assert.Equal("Avenida Paulista", new EnderecoRepositorio(contexto).BuscarComFiltros(new Endereco { idempresa = empresa.idEmpresa }).Single().logradouro);
                // The link row ties the new user to the new company.
                Assert.Equal(usuario.idUsuario, new EmpresausuarioRepositorio(contexto).BuscarComFiltros(new Empresausuario { idempresa = empresa.idEmpresa }).Single().idusuario);
            }
        }

        [Fact]
        public void NovoCliente_com_um_insert_que_falha_nao_deixa_nenhuma_linha()
        {
            var (appServico, uow) = NovoClienteAppServico();
            var usuario = new Usuario { UsuarioEmail = Unico() + "@falha.example" };
            var empresa = new Empresa { EmpresaNome = "Falha " + Unico() };
            // A 600-character CEP makes the address insert fail.
            var endereco = new Endereco { cep = new string('9', 600) };

            Assert.Throws<MySql.Data.MySqlClient.MySqlException>(() => appServico.NovoCliente(usuario, empresa, endereco));
            uow.Dispose();

            using (var contexto = new DapperContexto())
            {
                // Neither the user nor the company row is left behind, though both belong to the
                // same NovoCliente call.
                Assert.Empty(new UsuarioRepositorio(contexto).BuscarComFiltros(new Usuario { UsuarioEmail = usuario.UsuarioEmail }));
                Assert.Empty(new EmpresaRepositorio(contexto).BuscarComFiltros(new Empresa { EmpresaNome = empresa.EmpresaNome }));
            }
        }

        [Fact]
        public void BootStrapper_registra_todos_os_app_servicos()
        {
            // Scoped registrations need a default scoped lifestyle set before Register; here
            // scopes follow the execution context.
            var container = new Container();
            container.Options.DefaultScopedLifestyle = new ExecutionContextScopeLifestyle();

            BootStrapper.Register(container);
            // Verify builds every registration, so a missing dependency fails the test here.
            container.Verify();

            // Resolving inside a scope lets registrations with the scoped lifestyle be created.
            using (container.BeginExecutionContextScope())
            {
                Assert.IsType<NovoClienteAppServico>(container.GetInstance<INovoClienteAppServico>());
                // 36 is the number of registered service types whose name ends in AppServico;
                // adding or removing an app service changes it.
                Assert.Equal(36, container.GetCurrentRegistrations().Count(r => r.ServiceType.Name.EndsWith("AppServico")));
            }
        }

        /// <summary>
        /// Punctuation around the 14 digits is accepted. A wrong last check digit, 13 digits, all
        /// digits equal, a letter or null each fail.
        /// </summary>
        [Theory]
        [InlineData("11222333000181", true)]
        [InlineData("11.222.333/0001-81", true)]
        [InlineData("11.444.777/0001-61", true)]
        [InlineData("11222333000182", false)]
        [InlineData("1122233300018", false)]
        [InlineData("11111111111111", false)]
        [InlineData("1122233300018a", false)]
        [InlineData(null, false)]
        public void IsCnpj_confere_os_digitos(string cnpj, bool valido)
        {
            Assert.Equal(valido, Utilities.IsCnpj(cnpj));
        }

        /// <summary>
        /// Eight digits pass, with or without '.' and '-'; seven digits, a letter or null fail.
        /// </summary>
        [Theory]
        [InlineData("01310100", true)]
        [InlineData("01310-100", true)]
        [InlineData("01.310-100", true)]
        [InlineData("0131010a", false)]
        [InlineData("0131010", false)]
        [InlineData(null, false)]
        public void IsCep_aceita_oito_digitos(string cep, bool valido)
        {
            Assert.Equal(valido, Utilities.IsCep(cep));
        }

        [Fact]
        public void Hash_e_estavel_e_diferente_da_entrada()
        {
            // The hash differs from its input, is the same on every call, and changes with the
            // letter case of the input.
            Assert.NotEqual("segredo", Utilities.Hash("segredo"));
            Assert.Equal(Utilities.Hash("segredo"), Utilities.Hash("segredo"));
            Assert.NotEqual(Utilities.Hash("segredo"), Utilities.Hash("Segredo"));
        }
    }
}
