/*
 * Runs one generic round trip over every plain controller of the API. A request body is built by
 * reflection from the controller's request model and posted, then found again by searching on a
 * marker field. It is updated with a new marker, read back, deleted and checked gone. A second
 * theory posts records whose flags, amounts and times are zero, false or midnight. Two facts cover
 * deleting an id that does not exist and the key mapping of NFe items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using CybeTo.Api.Model.Requisicao;
using Newtonsoft.Json.Linq;
using Xunit;
using static CybeTo.Tests.Http.ApiCliente;

namespace CybeTo.Tests.Http
{
    /// <summary>
    /// Add, search, update, get by id and delete of every plain controller, over HTTP.
    /// </summary>
    public class CrudTests
    {
        private static readonly Random Sorteio = new Random();

        // controller, key, marker (a field its search filters on), key given by the caller, has Get(id)
        public static IEnumerable<object[]> Controladores => new[]
        {
            new object[] { "Aliquotaicms", "IdAliquotaIcms", "IdEstadoOrigem", false, true },
            new object[] { "Cfop", "IdCFOP", "CFOPDescricao", false, true },
            new object[] { "Condutor", "idCondutor", "CondutorNome", false, true },
            new object[] { "Contador", "idContador", "ContadorNome", false, true },
            new object[] { "Csosn", "CSOSN", "CSOSNDescricao", true, true },
            new object[] { "Cstcofins", "idCSTCOFINS", "CSTCOFINSDescricao", false, true },
            new object[] { "Csticms", "IdCstIcms", "CSTICMSDescricao", false, true },
            new object[] { "Cstipi", "IdCSTIPI", "CSTIPIDescricao", false, true },
            new object[] { "Cstpis", "idCSTPIS", "CSTPISDescricao", false, true },
            new object[] { "Empresasistema", "idempresasistema", "idempresa", false, true },
            new object[] { "Empresausuario", "idempresausuario", "idempresa", false, true },
            new object[] { "Endereco", "idendereco", "logradouro", false, true },
            new object[] { "Ibpt", "idIBPT", "Descricao", false, true },
            new object[] { "Infe", "IdNfe", "IdProduto", true, true },
            new object[] { "Ipagamento", "idPagamento", "IdEmpresa", true, true },
            new object[] { "Isatcfe", "IdSATCFe", "ISATCFeIdEmpresa", true, true },
            new object[] { "Nfe", "IdNFe", "NFeChave", true, true },
            new object[] { "Pagamento", "idPagamento", "PagamentoNome", true, true },
            new object[] { "Pais", "idPais", "PaisNome", false, true },
            new object[] { "Pessoa", "idPessoa", "PessoaNomeEmpresa", false, true },
            new object[] { "Pnfe", "IdNFe", "IdEmpresa", true, true },
            new object[] { "Produto", "idProduto", "ProdutoNome", false, true },
            new object[] { "Psatcfe", "IdSATCFe", "IdEmpresa", true, true },
            new object[] { "Regiaoestado", "idRegiaoEstado", "RegiaoEstadoNome", false, true },
            new object[] { "Regiaopais", "idRegiaoPais", "RegiaoPaisNome", false, true },
            new object[] { "Regimeempresa", "idRegimeEmpresa", "RegimeEmpresaNome", false, true },
            new object[] { "Satcfe", "IdSATCFe", "SATCFeChave", true, true },
            new object[] { "Sistema", "idsistema", "sistemanome", true, true },
            new object[] { "Transportadora", "idTransportadora", "TransportadoraNome", false, true },
            new object[] { "Unidade", "idUnidade", "UnidadeNome", false, true },
            new object[] { "Veiculo", "idVeiculo", "VeiculoMarca", false, true },
            new object[] { "Estado", "idEstado", "EstadoNome", true, false },
            new object[] { "Municipio", "idIBGE", "MunicipioNome", true, false },
            new object[] { "Empresa", "idEmpresa", "EmpresaNome", false, false },
            new object[] { "Usuario", "idUsuario", "UsuarioNome", false, false },
        };

        /// <summary>
        /// Each row of Controladores runs the whole cycle once for its controller.
        /// </summary>
        [Theory]
        [MemberData(nameof(Controladores))]
        public void Adiciona_busca_atualiza_obtem_e_exclui(string controlador, string chave, string marcador, bool chaveDoChamador, bool temGetPorId)
        {
            // The request model is found by name (CybeTo.Api.Model.Requisicao, the controller and
            // ModelRequisicao) in the assembly of CfopModelRequisicao. A controller without such a
            // type gives null here, and the test fails in Preencher.
            var modelo = typeof(CfopModelRequisicao).Assembly.GetType("CybeTo.Api.Model.Requisicao." + controlador + "ModelRequisicao");
            var corpo = Preencher(modelo);
            if (chaveDoChamador)
                corpo[chave] = (long)Sorteio.Next(1000000, int.MaxValue);
            // A fresh marker lets the search below find only this row.
            corpo[marcador] = Marca(modelo, marcador);

            // Empresa adds through its Post action; the other controllers take the POST on their
            // base route.
            var adicao = Post(controlador == "Empresa" ? "api/Empresa/Post" : "api/" + controlador, corpo);
            Assert.True((bool)adicao["IsValid"], controlador + ": " + adicao);

            // For Cfop, for example, this searches api/Cfop/Get?CFOPDescricao= with the marker and
            // expects exactly one match.
            var achado = Get("api/" + controlador + "/Get?" + marcador + "=" + corpo[marcador]).Single();
            var id = (long)achado[chave];
            Assert.True(id > 0);

            // The key from the search replaces the body's, so for identity keys the update targets
            // the new row.
            corpo[chave] = id;
            // A new marker makes the update visible in the read below.
            corpo[marcador] = Marca(modelo, marcador);
            Assert.True((bool)Put("api/" + controlador, corpo)["IsValid"], controlador);

            var busca = "api/" + controlador + "/Get?" + marcador + "=" + corpo[marcador];
            // Controllers with a Get by id are read that way; the others through the search on the
            // new marker.
            var atualizado = temGetPorId ? Get("api/" + controlador + "/" + id) : Get(busca).Single();
            // Compared as text, so numeric markers match too.
            Assert.Equal(corpo[marcador].ToString(), (string)atualizado[marcador]);

            // Only the status of the delete is checked.
            Assert.True(Enviar(HttpMethod.Delete, "api/" + controlador + "/" + id).IsSuccessStatusCode);
            if (temGetPorId)
                Assert.Equal(JTokenType.Null, Get("api/" + controlador + "/" + id).Type);
            // The search on the last marker finds nothing.
            Assert.Empty(Get(busca));
        }

        // controller, key given by the caller, fields that an ordinary record leaves at zero, false or midnight
        public static IEnumerable<object[]> Zerados => new[]
        {
            new object[] { "Condutor", null, "ContudorAtivo ContudorExcluido" },
            new object[] { "Contador", null, "ContadorAtivo ContadorExcluido" },
            new object[] { "Isatcfe", "IdSATCFe", "ISATCFeAliquotaIcms ISATCFeAliquotaIPI ISATCFeAliquotaPis ISATCFeAliquotaCofins ISATCFeValorIcms ISATCFeValorIPI ISATCFeValorPis ISATCFeValorCofins ISATCFeValorOutros ISATCFeValorDesconto" },
            new object[] { "Nfe", "IdNFe", "NFeHoraEmissao NFeValorICMS NFeValorIPI NFeValorPis NFeValorCofins NFeValorOutros NFeValorDesconto NFeEnviadaSefaz NFeCanceladaSefaz NFeAtivo NFeExcluida NFeExcluido" },
            new object[] { "Pagamento", "idPagamento", "PagamentoAtivo PagamentoExcluido" },
            new object[] { "Pessoa", null, "PessoaAtivo PessoaExcluido" },
            new object[] { "Produto", null, "ProdutoCompraComSubstuicao ProdutoHoraCadastro ProdutoAtivo ProdutoExcluido" },
            new object[] { "Satcfe", "IdSATCFe", "SATCFeHoraEmissao SATCFeValorIcms SATCFeValorIPI SATCFeValorPis SATCFeValorCofins SATCFeValorOutros SATCFeDesconto SATCFeValorTroco SATCFeExcluido" },
            new object[] { "Transportadora", null, "TransportadoraAtivo TransportadoraExcluido" },
            new object[] { "Unidade", null, "UnidadeHoraCadastro UnidadeAtivo UsuarioExcluido" },
            new object[] { "Veiculo", null, "VeiculoAtivo VeiculoExcluido" },
        };

        /// <summary>
        /// Each listed field is set to its zero value before the post; caller-keyed tables get a
        /// random key, as in the round trip.
        /// </summary>
        [Theory]
        [MemberData(nameof(Zerados))]
        public void Registro_com_zero_nas_marcas_impostos_e_descontos_e_aceito(string controlador, string chave, string campos)
        {
            var modelo = typeof(CfopModelRequisicao).Assembly.GetType("CybeTo.Api.Model.Requisicao." + controlador + "ModelRequisicao");
            var corpo = Preencher(modelo);
            if (chave != null)
                corpo[chave] = (long)Sorteio.Next(1000000, int.MaxValue);
            foreach (var campo in campos.Split(' '))
                corpo[campo] = corpo[campo] is bool ? (object)false : corpo[campo] is string ? "00:00:00" : (object)0;

            var adicao = Post("api/" + controlador, corpo);
            // Reading IsValid as bool? lets a response without it fail the assertion with its text
            // instead of throwing on the cast.
            Assert.True((bool?)adicao["IsValid"] == true, controlador + ": " + adicao);
        }

        [Fact]
        public void Excluir_um_id_que_nao_existe_nao_falha()
        {
            // The test takes int.MaxValue to be an unused Cfop id; a delete that removes nothing
            // still answers with success.
            Assert.True(Enviar(HttpMethod.Delete, "api/Cfop/" + int.MaxValue).IsSuccessStatusCode);
        }

        [Fact]
        public void Item_de_nfe_com_o_id_da_nota_em_idNfeInf_grava_em_IdNfe()
        {
            var corpo = Preencher(typeof(InfeModelRequisicao));
            // The item's own IdNfe is zero and the note's id goes in idNfeInf; after the post, the
            // item read by that id carries it in IdNfe.
            corpo["IdNfe"] = 0;
            corpo["idNfeInf"] = Sorteio.Next(1000000, int.MaxValue);

            Assert.True((bool)Post("api/Infe", corpo)["IsValid"]);
            // The dictionary holds a boxed int, hence the cast to int before long.
            Assert.Equal((long)(int)corpo["idNfeInf"], (long)Get("api/Infe/" + corpo["idNfeInf"])["IdNfe"]);
        }

        /// <summary>
        /// A value for every property that passes the model's validator: strings of one character,
        /// numbers 1, today's date.
        /// </summary>
        private static Dictionary<string, object> Preencher(Type modelo)
        {
            var corpo = new Dictionary<string, object>();
            foreach (var propriedade in modelo.GetProperties())
            {
                var tipo = propriedade.PropertyType;
                // Checked in order: string, DateTime as 'yyyy-MM-dd' text, TimeSpan as '10:30:00',
                // bool as true; any other type gets the int 1.
                corpo[propriedade.Name] =
                    tipo == typeof(string) ? "1" :
                    tipo == typeof(DateTime) ? (object)DateTime.Today.ToString("yyyy-MM-dd") :
                    tipo == typeof(TimeSpan) ? "10:30:00" :
                    tipo == typeof(bool) ? (object)true : 1;
            }
            return corpo;
        }

        private static object Marca(Type modelo, string marcador)
        {
            // A string marker is 'M' plus nine hex characters of a Guid, ten in all; any other
            // type gets a random long from 1,000,000 up to int.MaxValue - 1.
            if (modelo.GetProperty(marcador).PropertyType == typeof(string))
                return "M" + Guid.NewGuid().ToString("N").Substring(0, 9);
            return (long)Sorteio.Next(1000000, int.MaxValue);
        }
    }
}
