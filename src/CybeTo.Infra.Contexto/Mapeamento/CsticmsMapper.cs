/*
 * Maps Csticms onto the CSTICMS table for DapperExtensions, with IDCSTICMS as a database-generated
 * identity key and two more columns named after their properties.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class CsticmsMapper : ClassMapper<Csticms>
    {
        public CsticmsMapper() : base()
        {
            Table("CSTICMS");
            Map(p => p.IdCstIcms).Column("IDCSTICMS").Key(KeyType.Identity);
            Map(p => p.CSTICMS).Column("CSTICMS");
            Map(p => p.CSTICMSDescricao).Column("CSTICMSDESCRICAO");
        }
    }
}
