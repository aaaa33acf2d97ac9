/*
 * Maps Endereco onto the ENDERECO table for DapperExtensions, with IDENDERECO as a
 * database-generated identity key; the lower-case properties map to upper-case columns, including
 * IDCONTADOR and IDEMPRESA, which share names with the keys in ContadorMapper and EmpresaMapper.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class EnderecoMapper : ClassMapper<Endereco>
    {
        public EnderecoMapper() : base()
        {
            Table("ENDERECO");
            Map(p => p.idendereco).Column("IDENDERECO").Key(KeyType.Identity);
            Map(p => p.idibge).Column("IDIBGE");
            Map(p => p.idcontador).Column("IDCONTADOR");
            Map(p => p.idempresa).Column("IDEMPRESA");
            Map(p => p.cep).Column("CEP");
            Map(p => p.logradouro).Column("LOGRADOURO");
            Map(p => p.complemento).Column("COMPLEMENTO");
            Map(p => p.numero).Column("NUMERO");
            Map(p => p.bairro).Column("BAIRRO");
        }
    }
}
