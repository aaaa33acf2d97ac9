/*
 * Maps the Isatcfe entity to the ISATCFE table for DapperExtensions, binding each listed property
 * to one upper-case column in the constructor. As with the other mappers here, only these mapped
 * properties appear in generated statements.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class IsatcfeMapper : ClassMapper<Isatcfe>
    {        
        public IsatcfeMapper()
        {
            // Every column in this table carries the ISATCFE prefix, including the company and
            // product columns.
            Table("ISATCFE");
            Map(p => p.IdSATCFe).Column("IDSATCFE");
            Map(p => p.ISATCFeSequencia).Column("ISATCFESEQUENCIA");
            // This differs from INFE, which uses the bare IDEMPRESA and IDPRODUTO, so SQL written
            // by hand across both tables cannot reuse one column name for them.
            Map(p => p.ISATCFeIdEmpresa).Column("ISATCFEIDEMPRESA");
            Map(p => p.ISATCFeIdProduto).Column("ISATCFEIDPRODUTO");
            Map(p => p.ISATCFeCFOP).Column("ISATCFECFOP");
            Map(p => p.ISATCFeCstICms).Column("ISATCFECSTICMS");
            Map(p => p.ISATCFeCstIPI).Column("ISATCFECSTIPI");
            Map(p => p.ISATCFeCstPis).Column("ISATCFECSTPIS");
            Map(p => p.ISATCFeCstCofins).Column("ISATCFECSTCOFINS");
            Map(p => p.ISATCFeCSOSN).Column("ISATCFECSOSN");
            Map(p => p.ISATCFeValorUnitario).Column("ISATCFEVALORUNITARIO");
            Map(p => p.ISATCFeQtde).Column("ISATCFEQTDE");
            Map(p => p.ISATCFeValorProdutos).Column("ISATCFEVALORPRODUTOS");
            Map(p => p.ISATCFeAliquotaIcms).Column("ISATCFEALIQUOTAICMS");
            Map(p => p.ISATCFeAliquotaIPI).Column("ISATCFEALIQUOTAIPI");
            Map(p => p.ISATCFeAliquotaPis).Column("ISATCFEALIQUOTAPIS");
            Map(p => p.ISATCFeAliquotaCofins).Column("ISATCFEALIQUOTACOFINS");
            Map(p => p.ISATCFeValorIcms).Column("ISATCFEVALORICMS");
            Map(p => p.ISATCFeValorIPI).Column("ISATCFEVALORIPI");
            Map(p => p.ISATCFeValorPis).Column("ISATCFEVALORPIS");
            Map(p => p.ISATCFeValorCofins).Column("ISATCFEVALORCOFINS");
            Map(p => p.ISATCFeValorAproximadoImpostos).Column("ISATCFEVALORAPROXIMADOIMPOSTOS");
            Map(p => p.ISATCFeValorOutros).Column("ISATCFEVALOROUTROS");
            Map(p => p.ISATCFeValorDesconto).Column("ISATCFEVALORDESCONTO");
            // Unlike the INFE mapping, no freight, weight or volume columns are mapped here, so
            // those values are never read from or written to this table.
            Map(p => p.ISATCFeValorProdutosFinal).Column("ISATCFEVALORPRODUTOSFINAL");
        }
    }
}
