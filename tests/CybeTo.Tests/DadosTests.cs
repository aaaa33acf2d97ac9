/*
 * Exercises the Dapper repositories, DapperContexto and UnitOfWork directly on the database, each
 * test opening and disposing its own context. One test follows a row with an identity key through
 * add, read, update and delete, and another does the same for a table whose key the caller sets. A
 * third checks how BuscarComFiltros matches text, numbers and an empty or null filter. The last
 * checks that a rolled-back insert disappears while a committed one stays.
 */
using System;
using System.Linq;
using CybeTo.Dominio.Entidades;
using CybeTo.Infra.Contexto;
using CybeTo.Infra.Repositorio.Dapper;
using Xunit;

// The tests share one database and one running program, and some count whole tables: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CybeTo.Tests
{
    /// <summary>
    /// Repositories, DapperContexto and UnitOfWork on the MariaDB that test.sh starts.
    /// </summary>
    public class DadosTests
    {
        private static string Unico() => Guid.NewGuid().ToString("N").Substring(0, 10);

        [Fact]
        public void Repositorio_com_chave_identity_grava_le_atualiza_e_exclui()
        {
            using (var contexto = new DapperContexto())
            {
                var repositorio = new CfopRepositorio(contexto);
                var cfop = new Cfop { CFOP = "5102", CFOPDescricao = "Venda " + Unico(), CFOPAplicacao = "Saída" };

                // Adicionar returns the generated key boxed as an object and also writes it into
                // cfop.IdCFOP, which the next assertions check.
                var id = (long)repositorio.Adicionar(cfop);

                Assert.True(id > 0);
                Assert.Equal(id, cfop.IdCFOP);
                Assert.Equal(cfop.CFOPDescricao, repositorio.ObterPorId((int)id).CFOPDescricao);

                cfop.CFOPAplicacao = "Entrada";
                Assert.True(repositorio.Atualizar(cfop));
                Assert.Equal("Entrada", repositorio.ObterPorId((int)id).CFOPAplicacao);

                Assert.True(repositorio.Deletar(cfop));
                // Once the row is gone, ObterPorId gives null, and Atualizar and Deletar report
                // false for the missing row.
                Assert.Null(repositorio.ObterPorId((int)id));
                Assert.False(repositorio.Atualizar(cfop));
                Assert.False(repositorio.Deletar(cfop));
            }
        }

        [Fact]
        public void Repositorio_sem_chave_no_mapper_usa_a_primeira_propriedade_dada_pelo_chamador()
        {
            using (var contexto = new DapperContexto())
            {
                var repositorio = new SistemaRepositorio(contexto);
                // The caller supplies the key, so a random one from 100000 up to int.MaxValue - 1
                // makes a clash with an existing row unlikely.
                var sistema = new Sistema { idsistema = new Random().Next(100000, int.MaxValue), sistemanome = "Sistema " + Unico() };

                // Adicionar returns the key the caller gave.
                Assert.Equal(sistema.idsistema, (long)repositorio.Adicionar(sistema));

                sistema.sistemanome = "Outro";
                Assert.True(repositorio.Atualizar(sistema));
                Assert.Equal("Outro", repositorio.ObterPorId((int)sistema.idsistema).sistemanome);
                // ObterPor takes an anonymous object whose property names the column to filter on.
                Assert.Single(repositorio.ObterPor(new { idsistema = sistema.idsistema }));

                Assert.True(repositorio.Deletar(sistema));
                Assert.Null(repositorio.ObterPorId((int)sistema.idsistema));
            }
        }

        [Fact]
        public void BuscarComFiltros_por_texto_por_numero_e_sem_filtro()
        {
            using (var contexto = new DapperContexto())
            {
                var repositorio = new CfopRepositorio(contexto);
                var marca = Unico();
                var primeiro = new Cfop { CFOP = "5101", CFOPDescricao = "Venda " + marca + " produção" };
                var segundo = new Cfop { CFOP = "5102", CFOPDescricao = "Venda " + marca + " revenda" };
                repositorio.Adicionar(primeiro);
                repositorio.Adicionar(segundo);

                // Text filters match anywhere in the value: marca sits in the middle of both
                // descriptions, and both rows are found.
                Assert.Equal(2, repositorio.BuscarComFiltros(new Cfop { CFOPDescricao = marca }).Count());
                // Filters combine. With CFOP '02' added, only '5102' matches, since '02' occurs in
                // it and not in '5101'.
                Assert.Equal(segundo.IdCFOP, repositorio.BuscarComFiltros(new Cfop { CFOPDescricao = marca, CFOP = "02" }).Single().IdCFOP);
                // A numeric filter picks the single row with that key.
                Assert.Equal(primeiro.CFOPDescricao, repositorio.BuscarComFiltros(new Cfop { IdCFOP = primeiro.IdCFOP }).Single().CFOPDescricao);
                // An empty filter object, or null, returns the whole table. Comparing counts
                // relies on no other test writing in between, which the assembly-wide serial run
                // ensures.
                Assert.Equal(repositorio.ObterTodos().Count(), repositorio.BuscarComFiltros(new Cfop()).Count());
                Assert.Equal(repositorio.ObterTodos().Count(), repositorio.BuscarComFiltros(null).Count());
            }
        }

        [Fact]
        public void UnitOfWork_desfaz_no_rollback_e_mantem_no_commit()
        {
            var marca = Unico();
            var uow = new UnitOfWork(new DapperContexto());
            try
            {
                var repositorio = new CfopRepositorio(uow.Context);

                // BeginTransaction opens a transaction on the unit of work and returns it for the
                // repository call; Rollback discards the insert.
                repositorio.Adicionar(new Cfop { CFOP = "1", CFOPDescricao = "Desfeito " + marca }, uow.BeginTransaction());
                uow.Rollback();

                // The same unit of work opens a second transaction after the rollback.
                repositorio.Adicionar(new Cfop { CFOP = "2", CFOPDescricao = "Mantido " + marca }, uow.BeginTransaction());
                uow.Commit();
            }
            finally
            {
                // Disposing in finally closes the connection even when a step throws.
                uow.Dispose();
            }

            using (var contexto = new DapperContexto())
            {
                var achados = new CfopRepositorio(contexto).BuscarComFiltros(new Cfop { CFOPDescricao = marca });
                // Single proves the rolled-back row was never stored.
                Assert.Equal("Mantido " + marca, achados.Single().CFOPDescricao);
            }
        }
    }
}
