/*
 * Maps Unidade to the UNIDADE table. It has an identity key generated on insert, plus registration
 * date, hour and user columns as in the Pessoa mapping.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class UnidadeMapper : ClassMapper<Unidade>
    {
        public UnidadeMapper() : base()
        {
            Table("UNIDADE");
            Map(p => p.idUnidade).Column("IDUNIDADE").Key(KeyType.Identity);
            Map(p => p.UnidadeSigla).Column("UNIDADESIGLA");
            Map(p => p.UnidadeNome).Column("UNIDADENOME");
            Map(p => p.UnidadeDataCadastro).Column("UNIDADEDATACADASTRO");
            Map(p => p.UnidadeHoraCadastro).Column("UNIDADEHORACADASTRO");
            Map(p => p.UnidadeUsuarioCadastro).Column("UNIDADEUSUARIOCADASTRO");
            Map(p => p.UnidadeAtivo).Column("UNIDADEATIVO");
            // The last two properties and columns use the Usuario prefix rather than Unidade. The
            // Column strings are what DapperExtensions puts into SQL.
            Map(p => p.UsuarioExcluido).Column("USUARIOEXCLUIDO");
            Map(p => p.UsuarioDataExclusao).Column("USUARIODATAEXCLUSAO");
        }
    }
}
