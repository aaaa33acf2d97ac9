/*
 * Drives sign-up, login, the profile and the state and city lookups through the HTTP API. Each
 * test signs up a new client with a fresh e-mail and then checks what the API stored or returns
 * through its Get searches, so no test depends on rows left by another.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;
using static CybeTo.Tests.Http.ApiCliente;

namespace CybeTo.Tests.Http
{
    /// <summary>
    /// Sign-up, login, profile and the lookups of states and cities, over HTTP.
    /// </summary>
    public class ClienteTests
    {
        private static string Unico() => Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// Abertura is written day/month/year and read back as 15 January 2020. The CNPJ is
        /// whatever the caller passes, a random marker in these tests, which sign-up is expected to
        /// accept.
        /// </summary>
        private static object NovoCliente(string email, string cnpj, string cep = "01310-100") => new
        {
            Nome = "Comércio " + Unico(), Fantasia = "Loja", CNPJ = cnpj, IE = "110042490114", Cep = cep,
            Logradouro = "Avenida Paulista", Numero = "1000", Bairro = "Bela Vista", IdIBGE = 3550308, CRT = 1,
            UsuarioEmail = email, UsuarioSenha = "segredo", Abertura = "15/01/2020"
        };

        private static string Cadastrar()
        {
            // Signs up a client with a new e-mail and returns that e-mail for login.
            var email = Unico() + "@cliente.example";
            Assert.True((bool)Post("api/Empresa/NovoCliente", NovoCliente(email, Unico()))["IsValid"]);
            return email;
        }

        [Fact]
        public void NovoCliente_cria_usuario_empresa_endereco_e_vinculo_e_recusa_repetidos()
        {
            var email = Unico() + "@cliente.example";
            var cnpj = Unico();

            Assert.True((bool)Post("api/Empresa/NovoCliente", NovoCliente(email, cnpj))["IsValid"]);

            // The Get search by CNPJ returns an array; Single requires exactly one company.
            var empresa = Get("api/Empresa/Get?EmpresaNumeroCNPJCPF=" + cnpj).Single();
            var idEmpresa = (long)empresa["idEmpresa"];
            Assert.Equal(new DateTime(2020, 1, 15), (DateTime)empresa["EmpresaDataAbertura"]);
            Assert.Equal("01310-100", (string)Get("api/Endereco/Get?idempresa=" + idEmpresa).Single()["cep"]);
            var idUsuario = (long)Get("api/Empresausuario/Get?idempresa=" + idEmpresa).Single()["idusuario"];
            var usuario = Get("api/Usuario/Get?idUsuario=" + idUsuario).Single();
            Assert.Equal(email, (string)usuario["UsuarioEmail"]);
            // A new user is not marked as excluded.
            Assert.Equal(0, (int)usuario["UsuarioExcluido"]);

            // Signing up again with the same e-mail and CNPJ gives both errors, e-mail first.
            Assert.Equal(new[] { "E-mail já cadastrado", "CNPJ já cadastrado" }, Erros(Post("api/Empresa/NovoCliente", NovoCliente(email, cnpj))));
            // '0131-00' has six digits, so only the CEP is refused.
            Assert.Equal(new[] { "Cep inválido" }, Erros(Post("api/Empresa/NovoCliente", NovoCliente(Unico() + "@cliente.example", Unico(), "0131-00"))));
        }

        [Fact]
        public void Login_devolve_jwt_assinado_e_recusa_senha_errada()
        {
            var email = Cadastrar();

            var resposta = Post("api/Auth", new { Email = email, Password = "segredo" });
            var partes = ((string)resposta["Token"]).Split('.');
            // The key comes from this test project's configuration and must match the one the API
            // signs with.
            var chave = Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["SecurityKey"]);
            // HMAC-SHA256 over the header and payload, written in base64url: padding removed, '+'
            // as '-' and '/' as '_'.
            var assinatura = Convert.ToBase64String(new HMACSHA256(chave).ComputeHash(Encoding.ASCII.GetBytes(partes[0] + "." + partes[1])))
                .TrimEnd('=').Replace('+', '-').Replace('/', '_');

            Assert.Equal(email, (string)resposta["Email"]);
            Assert.Equal(assinatura, partes[2]);
            // A wrong password gives this single error.
            Assert.Equal(new[] { "Usuário ou senha inválidos" }, Erros(Post("api/Auth", new { Email = email, Password = "errada" })));
            var senha = (string)Get("api/Usuario/Get?UsuarioEmail=" + email).Single()["UsuarioSenha"];
            // A search with just the first eight characters of the stored password finds nothing.
            Assert.Empty(Get("api/Usuario/Get?UsuarioEmail=" + email + "&UsuarioSenha=" + senha.Substring(0, 8)));
        }

        [Fact]
        public void Perfil_mostra_o_usuario_e_Put_muda_nome_whatsapp_e_mensagem()
        {
            var email = Cadastrar();
            // Login returns the user's id alongside the token.
            var idUsuario = (long)Post("api/Auth", new { Email = email, Password = "segredo" })["IdUsuario"];

            Assert.Equal(email, (string)Get("api/Usuario/UserProfile?email=" + email)["UsuarioEmail"]);

            // Put takes the whole user, keyed by idUsuario.
            Assert.True((bool)Put("api/Usuario", new { idUsuario, UsuarioEmail = email, UsuarioNome = "Maria", UsuarioWhatsApp = "11999990000", UsuarioMensagem = "Olá" })["IsValid"]);
            var perfil = Get("api/Usuario/UserProfile?email=" + email);
            Assert.Equal(new[] { "Maria", "11999990000", "Olá" }, new[] { (string)perfil["UsuarioNome"], (string)perfil["UsuarioWhatsApp"], (string)perfil["UsuarioMensagem"] });
        }

        [Fact]
        public void Estados_e_cidades_em_pares_de_codigo_e_descricao()
        {
            // Both lookups return entries with Code and Description as strings.
            Assert.Contains(Get("api/Estado/GetStates"), e => (string)e["Code"] == "35" && (string)e["Description"] == "São Paulo");
            Assert.Contains(Get("api/Municipio/GetCities?idEstado=35"), m => (string)m["Code"] == "3550308" && (string)m["Description"] == "São Paulo");
        }
    }
}
