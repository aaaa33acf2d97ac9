/*
 * Maps Cstpis onto the CSTPIS table for DapperExtensions, with IDCSTPIS as a database-generated
 * identity key and two further property-named columns.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class CstpisMapper : ClassMapper<Cstpis>
    {
        public CstpisMapper() : base()
        {
            Table("CSTPIS");
            Map(p => p.idCSTPIS).Column("IDCSTPIS").Key(KeyType.Identity);
            Map(p => p.CSTPIS).Column("CSTPIS");
            Map(p => p.CSTPISDescricao).Column("CSTPISDESCRICAO");
        }
    }
}
