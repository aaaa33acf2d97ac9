/*
 * Maps Empresausuario onto the EMPRESAUSUARIO table for DapperExtensions: an identity key
 * IDEMPRESAUSUARIO plus the IDUSUARIO and IDEMPRESA columns, with lower-case property names mapped
 * to upper-case columns.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class EmpresausuarioMapper : ClassMapper<Empresausuario>
    {
        public EmpresausuarioMapper() : base()
        {
            Table("EMPRESAUSUARIO");
            Map(p => p.idempresausuario).Column("IDEMPRESAUSUARIO").Key(KeyType.Identity);
            Map(p => p.idusuario).Column("IDUSUARIO");
            Map(p => p.idempresa).Column("IDEMPRESA");
        }
    }
}
