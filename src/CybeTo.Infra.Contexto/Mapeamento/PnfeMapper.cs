/*
 * Maps the Pnfe entity to the PNFE table, one property per column. No property here is marked with
 * Key, so there is no identity value to read back after an insert.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class PnfeMapper : ClassMapper<Pnfe>
    {
        public PnfeMapper() : base()
        {
            Table("PNFE");
            Map(p => p.IdNFe).Column("IDNFE");
            Map(p => p.PNFeSequencia).Column("PNFESEQUENCIA");
            Map(p => p.IdEmpresa).Column("IDEMPRESA");
            Map(p => p.IdPagamento).Column("IDPAGAMENTO");
            Map(p => p.PNFeVencimento).Column("PNFEVENCIMENTO");
            Map(p => p.PNFeValorParcela).Column("PNFEVALORPARCELA");
        }
    }
}
