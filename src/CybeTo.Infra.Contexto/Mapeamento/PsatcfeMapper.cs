/*
 * Maps Psatcfe to the PSATCFE table column by column. It follows the same layout as the Pnfe
 * mapping, with SATCFe names in place of NFe ones, and like that mapping it marks no property as
 * key.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class PsatcfeMapper : ClassMapper<Psatcfe>
    {
        public PsatcfeMapper() : base()
        {
            Table("PSATCFE");
            Map(p => p.IdSATCFe).Column("IDSATCFE");
            Map(p => p.PSATCFeSequencia).Column("PSATCFESEQUENCIA");
            Map(p => p.IdEmpresa).Column("IDEMPRESA");
            Map(p => p.IdPagamento).Column("IDPAGAMENTO");
            Map(p => p.PSATCFeVencimento).Column("PSATCFEVENCIMENTO");
            Map(p => p.PSATCFeValorParcela).Column("PSATCFEVALORPARCELA");
        }
    }
}
