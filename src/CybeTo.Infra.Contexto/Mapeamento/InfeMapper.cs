/*
 * Tells DapperExtensions how the Infe entity is stored: the constructor names the INFE table and
 * binds each listed property to an upper-case column that follows the property's own spelling.
 * Because AutoMap is never called, only the properties mapped here take part in the SQL the
 * library builds for Infe, so a property added to the entity but not mapped is left out of reads
 * and writes.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class InfeMapper : ClassMapper<Infe>
    {        
        public InfeMapper()
        {
            // Table replaces the default table name that DapperExtensions would otherwise take
            // from the entity class name.
            Table("INFE");
            Map(p => p.IdNfe).Column("IDNFE");
            Map(p => p.INFeSequencia).Column("INFESEQUENCIA");
            Map(p => p.IdEmpresa).Column("IDEMPRESA");
            Map(p => p.IdProduto).Column("IDPRODUTO");
            Map(p => p.IdCFOP).Column("IDCFOP");
            Map(p => p.IdCstIcms).Column("IDCSTICMS");
            Map(p => p.IdCstIpi).Column("IDCSTIPI");
            Map(p => p.IdCstPis).Column("IDCSTPIS");
            Map(p => p.IdCstCofins).Column("IDCSTCOFINS");
            Map(p => p.INFeCSOSN).Column("INFECSOSN");
            Map(p => p.INFeValorUnitario).Column("INFEVALORUNITARIO");
            Map(p => p.INFeQtde).Column("INFEQTDE");
            Map(p => p.INFeValorProdutos).Column("INFEVALORPRODUTOS");
            Map(p => p.INFeAliquotaFrete).Column("INFEALIQUOTAFRETE");
            Map(p => p.INFeAliquotaIcms).Column("INFEALIQUOTAICMS");
            Map(p => p.INFeAliquotaIPI).Column("INFEALIQUOTAIPI");
            Map(p => p.INFeAliquotaPis).Column("INFEALIQUOTAPIS");
            Map(p => p.INFeAliquotaCofins).Column("INFEALIQUOTACOFINS");
            Map(p => p.INFeAliquotaIVA).Column("INFEALIQUOTAIVA");
            Map(p => p.INFeValorFrete).Column("INFEVALORFRETE");
            Map(p => p.INFeValorIcms).Column("INFEVALORICMS");
            Map(p => p.INFeValorIPI).Column("INFEVALORIPI");
            Map(p => p.INFeValorPis).Column("INFEVALORPIS");
            Map(p => p.INFeValorCofins).Column("INFEVALORCOFINS");
            Map(p => p.INFeValorIcmsSubstuicao).Column("INFEVALORICMSSUBSTUICAO");
            Map(p => p.INFeValorOutros).Column("INFEVALOROUTROS");
            Map(p => p.INFeValorDesconto).Column("INFEVALORDESCONTO");
            Map(p => p.INFeValorProdutosFinal).Column("INFEVALORPRODUTOSFINAL");
            Map(p => p.INFeValorAproximadoImpostos).Column("INFEVALORAPROXIMADOIMPOSTOS");
            Map(p => p.INFePesoLiquido).Column("INFEPESOLIQUIDO");
            Map(p => p.INFePesoBruto).Column("INFEPESOBRUTO");
            // Column strings are passed through to SQL exactly as written, so a misspelt one is
            // not caught at compile time and only fails when a query runs.
            Map(p => p.INFeCubico).Column("INFECUBICO");

        }
    }
}
