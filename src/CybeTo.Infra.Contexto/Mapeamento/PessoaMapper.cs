/*
 * Tells DapperExtensions how the Pessoa entity is stored. The constructor names the PESSOA table
 * and pairs each listed property with an upper-case column. DapperExtensions reads this mapper
 * whenever it builds SQL for Pessoa.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class PessoaMapper : ClassMapper<Pessoa>
    {
        public PessoaMapper() : base()
        {
            Table("PESSOA");
            // IDPESSOA is marked as an identity key. DapperExtensions uses it to find rows on get,
            // update and delete, leaves it out of inserts, and writes the database-generated value
            // back to idPessoa.
            Map(p => p.idPessoa).Column("IDPESSOA").Key(KeyType.Identity);
            Map(p => p.IdEmpresa).Column("IDEMPRESA");
            // IdIBGE and IdEmpresa hold only ids. The mapper declares no join, so related rows are
            // not loaded through it.
            Map(p => p.IdIBGE).Column("IDIBGE");
            Map(p => p.CRT).Column("CRT");
            Map(p => p.PessoaTipoDocumento).Column("PESSOATIPODOCUMENTO");
            Map(p => p.PessoaNumeroCNPJCPF).Column("PESSOANUMEROCNPJCPF");
            Map(p => p.PessoaNumeroIERG).Column("PESSOANUMEROIERG");
            Map(p => p.PessoaNomeEmpresa).Column("PESSOANOMEEMPRESA");
            Map(p => p.PessoaNomeFantasia).Column("PESSOANOMEFANTASIA");
            Map(p => p.PessoaEndereco).Column("PESSOAENDERECO");
            Map(p => p.PessoaNumero).Column("PESSOANUMERO");
            Map(p => p.PessoaCep).Column("PESSOACEP");
            Map(p => p.PessoaBairro).Column("PESSOABAIRRO");
            Map(p => p.PessoaComplemento).Column("PESSOACOMPLEMENTO");
            Map(p => p.PessoaEmail).Column("PESSOAEMAIL");
            Map(p => p.PessoaDDDFone).Column("PESSOADDDFONE");
            Map(p => p.PessoaFone).Column("PESSOAFONE");
            Map(p => p.PessoaDDDCelular).Column("PESSOADDDCELULAR");
            Map(p => p.PessoaCelular).Column("PESSOACELULAR");
            Map(p => p.PessoaContato).Column("PESSOACONTATO");
            Map(p => p.PessoaAniversario).Column("PESSOAANIVERSARIO");
            // Registration date and hour are kept in two separate columns.
            Map(p => p.PessoaDataCadastro).Column("PESSOADATACADASTRO");
            Map(p => p.PessoaHoraCadastro).Column("PESSOAHORACADASTRO");
            Map(p => p.PessoaUsuarioCadastro).Column("PESSOAUSUARIOCADASTRO");
            Map(p => p.PessoaAtivo).Column("PESSOAATIVO");
            Map(p => p.PessoaExcluido).Column("PESSOAEXCLUIDO");
            Map(p => p.PessoaDataExclusao).Column("PESSOADATAEXCLUSAO");
        }
    }
}
