/*
 * Maps Cfop onto the CFOP table for DapperExtensions, with IDCFOP as a database-generated identity
 * key and three further columns named after their properties.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class CfopMapper : ClassMapper<Cfop>
    {
        public CfopMapper() : base()
        {
            Table("CFOP");
            Map(p => p.IdCFOP).Column("IDCFOP").Key(KeyType.Identity);
            Map(p => p.CFOP).Column("CFOP");
            Map(p => p.CFOPDescricao).Column("CFOPDESCRICAO");
            Map(p => p.CFOPAplicacao).Column("CFOPAPLICACAO");
        }
    }
}
