/*
 * Tests the Utilidades endpoints over HTTP, using the statically imported ApiCliente helpers. They
 * cover company lookup by CNPJ, address lookup by CEP, the contact e-mail and the picture upload.
 * The e-mail and upload tests also read files written on the server side, in the folders named by
 * the PASTA_EMAILS and PASTA_WEB environment variables, so both variables must be set before these
 * tests run.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using Xunit;
using static CybeTo.Tests.Http.ApiCliente;

namespace CybeTo.Tests.Http
{
    /// <summary>
    /// CNPJ and CEP lookups, contact e-mail and picture upload, over HTTP, with the stand-in
    /// stubs/ServicosExternos for ReceitaWS, ViaCEP and SendGrid.
    /// </summary>
    public class UtilidadesTests
    {
        /// <summary>
        /// Returns ten hex characters of a new GUID, so e-mails and messages from different runs
        /// are unlikely to match one another.
        /// </summary>
        private static string Unico() => Guid.NewGuid().ToString("N").Substring(0, 10);

        [Fact]
        public void Cnpj_traz_a_empresa_com_municipio_e_estado_e_recusa_invalido_e_cadastrado()
        {
            var empresa = Get("api/Utilidades/GetCnpjData?cnpj=12345678000195");
            Assert.Equal("COMERCIO DE PAPEIS EXEMPLO LTDA", (string)empresa["Nome"]);
            Assert.Equal(new[] { 3550308L, 35L }, new[] { (long)empresa["IdIBGE"], (long)empresa["IdEstado"] });

            // This CNPJ differs from the one above only in its last digit, and the reply must
            // carry exactly one error.
            Assert.Equal(new[] { "CNPJ informado inválido" }, Erros(Get("api/Utilidades/GetCnpjData?cnpj=12345678000196")));

            // The registration reply is not checked, so on a later run, when this CNPJ already
            // exists, the lookup below still finds it registered.
            Post("api/Empresa/NovoCliente", new { Nome = "Oficina", CNPJ = "98765432000198", IE = "1", Cep = "20011000", UsuarioEmail = Unico() + "@x.example", UsuarioSenha = "s", Abertura = "03/06/2015" });
            Assert.Equal(new[] { "CNPJ já cadastrado" }, Erros(Get("api/Utilidades/GetCnpjData?cnpj=98765432000198")));
        }

        [Fact]
        public void Cep_traz_o_endereco_e_o_estado_e_recusa_invalido()
        {
            var endereco = Get("api/Utilidades/GetAddressByCep?cep=01310-100");
            Assert.Equal("Avenida Paulista", (string)endereco["Logradouro"]);
            Assert.Equal(35, (long)endereco["IdEstado"]);

            Assert.Equal(new[] { "Cep inválido" }, Erros(Get("api/Utilidades/GetAddressByCep?cep=0131-10")));
        }

        [Fact]
        public void Email_de_contato_chega_ao_sendgrid_e_sem_mensagem_e_recusado()
        {
            var mensagem = "Quero um orçamento " + Unico();

            Assert.True((bool)Post("api/Utilidades", new { Nome = "Ana", Email = "ana@cliente.example", Celular = "11988887777", Mensagem = mensagem })["IsValid"]);
            // Searches every file in the folder for the unique message text; Single fails if no
            // file or more than one file holds it.
            var email = Directory.GetFiles(Environment.GetEnvironmentVariable("PASTA_EMAILS")).Select(File.ReadAllText).Single(t => t.Contains(mensagem));
            Assert.Contains("Nome: Ana", email);
            Assert.Contains("Celular: 11988887777", email);

            Assert.Equal(new[] { "Mensagem deve ser informada." }, Erros(Post("api/Utilidades", new { Nome = "Ana", Email = "ana@cliente.example" })));
            // This request has a message but an address with no domain, so the failure comes from
            // sending, as the only Errors entry.
            var falha = Post("api/Utilidades", new { Nome = "Ana", Email = "ana", Mensagem = mensagem });
            Assert.Equal("Não foi possível enviar o e-mail.", (string)falha["Errors"].Single()["Message"]);
        }

        [Fact]
        public void Foto_png_e_gravada_em_Image_e_texto_e_svg_sao_recusados()
        {
            var resposta = EnviarFoto("foto.png", new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
            Assert.Equal(HttpStatusCode.Created, resposta.StatusCode);
            // The 201 reply body is a JSON string holding the stored file name under Image; the
            // test deletes the file afterwards so runs leave nothing behind.
            var arquivo = Path.Combine(Environment.GetEnvironmentVariable("PASTA_WEB"), "Image", (string)JToken.Parse(resposta.Content.ReadAsStringAsync().Result));
            Assert.True(File.Exists(arquivo));
            File.Delete(arquivo);

            var recusa = EnviarFoto("nota.txt", new byte[] { 0x6F, 0x69 });
            Assert.Equal(HttpStatusCode.BadRequest, recusa.StatusCode);
            Assert.Equal("Tipo de arquivo inválido", (string)JToken.Parse(recusa.Content.ReadAsStringAsync().Result));
            Assert.Equal(HttpStatusCode.BadRequest, EnviarFoto("desenho.svg", new byte[] { 0x3C, 0x73, 0x76, 0x67, 0x2F, 0x3E }).StatusCode);
        }

        /// <summary>
        /// Sends the bytes as a multipart field named Image with the given file name, through a
        /// fresh HttpClient, and blocks on Result.
        /// </summary>
        private static HttpResponseMessage EnviarFoto(string nome, byte[] conteudo)
        {
            var arquivo = new ByteArrayContent(conteudo);
            arquivo.Headers.ContentType = MediaTypeHeaderValue.Parse("application/octet-stream");
            var formulario = new MultipartFormDataContent { { arquivo, "Image", nome } };
            return new HttpClient().PostAsync(UrlBase + "/api/Utilidades/UserPictureUpload", formulario).Result;
        }
    }
}
