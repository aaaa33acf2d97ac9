/*
 * Maps the Satcfe entity to the SATCFE table, one property per column, with each column named
 * after its property in upper case. No automatic mapping is requested, so DapperExtensions reads
 * and writes only the properties listed in the constructor.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class SatcfeMapper : ClassMapper<Satcfe>
    {
        public SatcfeMapper() : base()
        {
            Table("SATCFE");
            // IDSATCFE is mapped as a plain column, not as a key, so inserts send whatever value
            // is set on the entity.
            Map(p => p.IdSATCFe).Column("IDSATCFE");
            Map(p => p.IdEmpresa).Column("IDEMPRESA");
            Map(p => p.IdPessoa).Column("IDPESSOA");
            Map(p => p.IdPagamento).Column("IDPAGAMENTO");
            Map(p => p.SATCFeNumero).Column("SATCFENUMERO");
            // Emission date and hour are stored as two columns. This matches the date/hour split
            // used for registration in the Pessoa mapping.
            Map(p => p.SATCFeDataEmissao).Column("SATCFEDATAEMISSAO");
            Map(p => p.SATCFeHoraEmissao).Column("SATCFEHORAEMISSAO");
            Map(p => p.SATCFeTipoPagamento).Column("SATCFETIPOPAGAMENTO");
            Map(p => p.SATCFeChave).Column("SATCFECHAVE");
            Map(p => p.SATCFeValorIcms).Column("SATCFEVALORICMS");
            Map(p => p.SATCFeValorIPI).Column("SATCFEVALORIPI");
            Map(p => p.SATCFeValorPis).Column("SATCFEVALORPIS");
            Map(p => p.SATCFeValorCofins).Column("SATCFEVALORCOFINS");
            Map(p => p.SATCFeValorAproximadoTributos).Column("SATCFEVALORAPROXIMADOTRIBUTOS");
            Map(p => p.SATCFeValorOutros).Column("SATCFEVALOROUTROS");
            Map(p => p.SATCFeDesconto).Column("SATCFEDESCONTO");
            Map(p => p.SATCFeValorProdutos).Column("SATCFEVALORPRODUTOS");
            Map(p => p.SATCFeValorFinal).Column("SATCFEVALORFINAL");
            Map(p => p.SATCFeValorRecebido).Column("SATCFEVALORRECEBIDO");
            Map(p => p.SATCFeValorTroco).Column("SATCFEVALORTROCO");
            Map(p => p.SATCFeEnviar).Column("SATCFEENVIAR");
            Map(p => p.SATCFeUsuario).Column("SATCFEUSUARIO");
            Map(p => p.SATCFeExcluido).Column("SATCFEEXCLUIDO");
            Map(p => p.SATCFeDataExclusao).Column("SATCFEDATAEXCLUSAO");
        }
    }
}
