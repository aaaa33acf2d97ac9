/*
 * Maps Cstipi onto the CSTIPI table for DapperExtensions, with IDCSTIPI as a database-generated
 * identity key and two further property-named columns.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class CstipiMapper : ClassMapper<Cstipi>
    {
        public CstipiMapper() : base()
        {
            Table("CSTIPI");
            Map(p => p.IdCSTIPI).Column("IDCSTIPI").Key(KeyType.Identity);
            Map(p => p.CSTIPI).Column("CSTIPI");
            Map(p => p.CSTIPIDescricao).Column("CSTIPIDESCRICAO");
        }
    }
}
