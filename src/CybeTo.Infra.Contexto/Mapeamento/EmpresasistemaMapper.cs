/*
 * Maps Empresasistema onto the EMPRESASISTEMA table for DapperExtensions: an identity key
 * IDEMPRESASISTEMA plus the IDEMPRESA and IDSISTEMA columns, with lower-case property names mapped
 * to upper-case columns.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class EmpresasistemaMapper : ClassMapper<Empresasistema>
    {
        public EmpresasistemaMapper() : base()
        {
            Table("EMPRESASISTEMA");
            Map(p => p.idempresasistema).Column("IDEMPRESASISTEMA").Key(KeyType.Identity);
            Map(p => p.idempresa).Column("IDEMPRESA");
            Map(p => p.idsistema).Column("IDSISTEMA");
        }
    }
}
