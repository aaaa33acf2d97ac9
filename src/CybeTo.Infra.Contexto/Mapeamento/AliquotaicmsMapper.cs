/*
 * Maps Aliquotaicms onto the ALIQUOTAICMS table for DapperExtensions, pairing each property with a
 * column and marking IDALIQUOTAICMS as an identity key whose value the database generates on
 * insert.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class AliquotaicmsMapper : ClassMapper<Aliquotaicms>
    {
        public AliquotaicmsMapper() : base()
        {
            Table("ALIQUOTAICMS");
            Map(p => p.IdAliquotaIcms).Column("IDALIQUOTAICMS").Key(KeyType.Identity);
            Map(p => p.IdEstadoOrigem).Column("IDESTADOORIGEM");
            Map(p => p.IdEstadoDestino).Column("IDESTADODESTINO");
            Map(p => p.AliquotaIcms).Column("ALIQUOTAICMS");
        }
    }
}
