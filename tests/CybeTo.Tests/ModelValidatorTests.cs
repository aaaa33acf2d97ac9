/*
 * Calls the validators directly, without HTTP. CfopValidator must give exactly one message for an
 * empty or six-character CFOP and accept 5102. UsuarioValidator must report only the missing
 * e-mail.
 */
using System;
using System.Linq;
using CybeTo.Api.Model.Requisicao;
using Xunit;

namespace CybeTo.Tests
{
    public class ModelValidatorTests
    {
        [Theory]
        [InlineData("", "CFOP deve ser informado.")]
        [InlineData("123456", "CFOP não pode ser maior que 5.")]
        public void CfopValidator_recusa_cfop_vazio_ou_longo(string cfop, string mensagem)
        {
            var resultado = new CfopValidator().Validate(new CfopModelRequisicao { CFOP = cfop, CFOPDescricao = "Venda" });

            Assert.Equal(mensagem, Assert.Single(resultado.Errors).ErrorMessage);
            Assert.True(new CfopValidator().Validate(new CfopModelRequisicao { CFOP = "5102", CFOPDescricao = "Venda" }).IsValid);
        }

        [Fact]
        public void UsuarioValidator_aplica_as_regras_juntadas()
        {
            // Every other field is filled, so UsuarioEmail is the only rule left that can fail.
            var usuario = new UsuarioModelRequisicao { UsuarioSenha = "x", UsuarioDesde = DateTime.Today, UsuarioAtivo = 1, UsuarioExcluido = 0 };

            var mensagens = new UsuarioValidator().Validate(usuario).Errors.Select(e => e.ErrorMessage).ToList();

            Assert.Equal(new[] { "UsuarioEmail deve ser informado." }, mensagens);
        }
    }
}
