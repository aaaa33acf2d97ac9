/*
 * Tests the domain layer without a database: the product consistency validation, how
 * ValidationResult merges errors, and how CfopServico forwards calls to its repository. A fake
 * repository records the transaction and timeout of its last write call and answers with a result
 * the test sets. A fake transaction serves only as an object whose identity can be compared.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Entidades.Validacao.Produtos;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Servicos;
using CybeTo.Dominio.Validacoes;
using Xunit;

namespace CybeTo.Tests
{
    public class DominioTests
    {
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData(" \t\n")]
        public void Produto_sem_nome_falha_com_a_mensagem(string nome)
        {
            // Null, empty and whitespace-only names each give exactly one error with this message.
            var resultado = new ProdutoEstaConsistenteValidation().Valid(new Produto { ProdutoNome = nome });

            Assert.False(resultado.IsValid);
            Assert.Equal("A Descrição do Produto não pode ser nula ou em branco.", Assert.Single(resultado.Errors).Message);
        }

        [Fact]
        public void Produto_com_nome_passa()
        {
            Assert.True(new ProdutoEstaConsistenteValidation().Valid(new Produto { ProdutoNome = "Caneta" }).IsValid);
        }

        [Fact]
        public void ValidationResult_Add_junta_na_ordem_e_ignora_nulos()
        {
            // Add with a message returns a result, so calls chain.
            var a = new ValidationResult().Add("a");
            var b = new ValidationResult().Add("b").Add("c");

            // Add with results appends their errors in argument order and skips a null entry; a
            // null array adds nothing.
            var juntos = new ValidationResult().Add(a, null, b).Add((ValidationResult[])null);

            Assert.Equal(new[] { "a", "b", "c" }, juntos.Errors.Select(e => e.Message));
            // Merging in a result with no errors keeps the target valid.
            Assert.True(new ValidationResult().Add(new ValidationResult()).IsValid);
        }

        [Fact]
        public void Servico_repassa_transacao_e_relata_recusa_do_repositorio()
        {
            var repositorio = new CfopRepositorioFalso { Resposta = false };
            var servico = new CfopServico(repositorio);
            var transacao = new TransacaoFalsa();
            var cfop = new Cfop { IdCFOP = 7 };

            // The fake answers false, so the service reports both the update and the delete as
            // invalid.
            Assert.False(servico.Atualizar(cfop, transacao, 30).IsValid);
            Assert.False(servico.Deletar(cfop, transacao).IsValid);
            // The transaction reaches the repository unchanged.
            Assert.Same(transacao, repositorio.UltimaTransacao);

            repositorio.Resposta = true;
            Assert.True(servico.Adicionar(cfop, transacao, 30).IsValid);
            Assert.Equal(30, repositorio.UltimoTimeout);
            Assert.True(servico.Atualizar(cfop).IsValid);
            // Atualizar without a transaction passes null, replacing the transaction recorded
            // before.
            Assert.Null(repositorio.UltimaTransacao);
            // ObterPorId and ObterTodos return what the fake stored when Adicionar succeeded.
            Assert.Same(cfop, servico.ObterPorId(7));
            Assert.Same(cfop, servico.ObterTodos().Single());
        }

        private class CfopRepositorioFalso : ICfopRepositorio
        {
            public bool Resposta;
            public IDbTransaction UltimaTransacao;
            public int? UltimoTimeout;
            private readonly List<Cfop> _linhas = new List<Cfop>();

            /// <summary>
            /// Records the arguments of the last write call and returns the configured answer.
            /// </summary>
            private bool Anotar(IDbTransaction transaction, int? commandTimeout)
            {
                UltimaTransacao = transaction;
                UltimoTimeout = commandTimeout;
                return Resposta;
            }

            public object Adicionar(Cfop entity, IDbTransaction transaction = null, int? commandTimeout = null)
            {
                // A refused add stores nothing and returns null instead of the key.
                if (!Anotar(transaction, commandTimeout)) return null;
                _linhas.Add(entity);
                return entity.IdCFOP;
            }
            public bool Atualizar(Cfop entity, IDbTransaction transaction = null, int? commandTimeout = null) => Anotar(transaction, commandTimeout);
            public bool Deletar(Cfop entity, IDbTransaction transaction = null, int? commandTimeout = null) => Anotar(transaction, commandTimeout);
            public Cfop ObterPorId(int id, IDbTransaction transaction = null, int? commandTimeout = null) => _linhas.FirstOrDefault(c => c.IdCFOP == id);
            public IEnumerable<Cfop> ObterTodos(IDbTransaction transaction = null, int? commandTimeout = null) => _linhas;
            /// <summary>
            /// The search methods ignore their filters and return every stored row.
            /// </summary>
            public IEnumerable<Cfop> ObterPor(object where = null, object order = null, IDbTransaction transaction = null, int? commandTimeout = null) => _linhas;
            public IEnumerable<Cfop> BuscarComFiltros(Cfop cfopSearchFilter, IDbTransaction transaction = null) => _linhas;
        }

        /// <summary>
        /// Its members do nothing; the test only compares it by reference.
        /// </summary>
        private class TransacaoFalsa : IDbTransaction
        {
            public IDbConnection Connection => null;
            public IsolationLevel IsolationLevel => IsolationLevel.ReadCommitted;
            public void Commit() { }
            public void Rollback() { }
            public void Dispose() { }
        }
    }
}
