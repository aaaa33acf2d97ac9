/*
 * Maps Csosn onto the CSOSN table for DapperExtensions with two columns, neither of them declared
 * as a key.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class CsosnMapper : ClassMapper<Csosn>
    {
        public CsosnMapper() : base()
        {
            Table("CSOSN");
            Map(p => p.CSOSN).Column("CSOSN");
            Map(p => p.CSOSNDescricao).Column("CSOSNDESCRICAO");
        }
    }
}
