/*
 * Maps Cstcofins onto the CSTCOFINS table for DapperExtensions, with IDCSTCOFINS as a
 * database-generated identity key and two more columns named after their properties.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class CstcofinsMapper : ClassMapper<Cstcofins>
    {
        public CstcofinsMapper() : base()
        {
            Table("CSTCOFINS");
            Map(p => p.idCSTCOFINS).Column("IDCSTCOFINS").Key(KeyType.Identity);
            Map(p => p.CSTCOFINS).Column("CSTCOFINS");
            Map(p => p.CSTCOFINSDescricao).Column("CSTCOFINSDESCRICAO");
        }
    }
}
