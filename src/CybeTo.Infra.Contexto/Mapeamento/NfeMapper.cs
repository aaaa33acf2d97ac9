/*
 * Maps the Nfe entity to the NFE table for DapperExtensions. The constructor binds each listed
 * property to one column, covering the identifiers, the values, the Sefaz send and cancel flags,
 * and the exclusion fields. Statements that DapperExtensions generates for Nfe include only the
 * properties mapped here.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class NfeMapper : ClassMapper<Nfe>
    {
        public NfeMapper()
        {
            Table("NFE");
            // IdNFe uses a capital F, while the INFE mapper's property is IdNfe; both map to the
            // same column name IDNFE in their own tables.
            Map(p => p.IdNFe).Column("IDNFE");
            Map(p => p.IdEmpresa).Column("IDEMPRESA");
            Map(p => p.IdPessoa).Column("IDPESSOA");
            Map(p => p.IdTransportadora).Column("IDTRANSPORTADORA");
            Map(p => p.IdRedespacho).Column("IDREDESPACHO");
            Map(p => p.IdPagamento).Column("IDPAGAMENTO");
            Map(p => p.NFeNumero).Column("NFENUMERO");
            Map(p => p.NFeChave).Column("NFECHAVE");
            Map(p => p.NFeLote).Column("NFELOTE");
            Map(p => p.NFeStatus).Column("NFESTATUS");
            Map(p => p.NFeModelo).Column("NFEMODELO");
            Map(p => p.NFeSerie).Column("NFESERIE");
            // Date and time of issue are held in separate columns, as are date and time of exit,
            // so each value is mapped on its own property.
            Map(p => p.NFeDataEmissao).Column("NFEDATAEMISSAO");
            Map(p => p.NFeHoraEmissao).Column("NFEHORAEMISSAO");
            Map(p => p.NFeDataSaida).Column("NFEDATASAIDA");
            Map(p => p.NFeHoraSaida).Column("NFEHORASAIDA");
            Map(p => p.NFeIndPagamento).Column("NFEINDPAGAMENTO");
            Map(p => p.NFeTipoAmbiente).Column("NFETIPOAMBIENTE");
            Map(p => p.NFeModeloFrete).Column("NFEMODELOFRETE");
            Map(p => p.NFeQtdeVolume).Column("NFEQTDEVOLUME");
            Map(p => p.NFePesoLiquido).Column("NFEPESOLIQUIDO");
            Map(p => p.NFePesoBruto).Column("NFEPESOBRUTO");
            Map(p => p.NFeValorBaseICmsSubstuicaoTributaria).Column("NFEVALORBASEICMSSUBSTUICAOTRIBUTARIA");
            Map(p => p.NFeValorICmsSubstuicaoTributaria).Column("NFEVALORICMSSUBSTUICAOTRIBUTARIA");
            Map(p => p.NFeValorBaseICMS).Column("NFEVALORBASEICMS");
            Map(p => p.NFeValorICMS).Column("NFEVALORICMS");
            Map(p => p.NFeValorIPI).Column("NFEVALORIPI");
            Map(p => p.NFeValorPis).Column("NFEVALORPIS");
            Map(p => p.NFeValorCofins).Column("NFEVALORCOFINS");
            Map(p => p.NFeValorAproximadoTributos).Column("NFEVALORAPROXIMADOTRIBUTOS");
            Map(p => p.NFeValorFrete).Column("NFEVALORFRETE");
            Map(p => p.NFeValorSeguro).Column("NFEVALORSEGURO");
            Map(p => p.NFeValorOutros).Column("NFEVALOROUTROS");
            Map(p => p.NFeValorDesconto).Column("NFEVALORDESCONTO");
            Map(p => p.NFeValorProdutos).Column("NFEVALORPRODUTOS");
            Map(p => p.NFeValorFinal).Column("NFEVALORFINAL");
            Map(p => p.NFeInformacoesAdicionais).Column("NFEINFORMACOESADICIONAIS");
            Map(p => p.NFeObs).Column("NFEOBS");
            // The Sefaz send and cancel flags are mapped as plain columns, so they are read and
            // written together with every other field whenever the whole entity is updated.
            Map(p => p.NFeEnviadaSefaz).Column("NFEENVIADASEFAZ");
            Map(p => p.NFeCanceladaSefaz).Column("NFECANCELADASEFAZ");
            Map(p => p.NFeAtivo).Column("NFEATIVO");
            Map(p => p.NFeExcluida).Column("NFEEXCLUIDA");
            Map(p => p.NFeUsuarioDigitou).Column("NFEUSUARIODIGITOU");
            Map(p => p.NFeUsuarioEnviouSefaz).Column("NFEUSUARIOENVIOUSEFAZ");
            // NFeExcluida and NFeExcluido map to two separate columns, so a change to one property
            // leaves the other column as it is.
            Map(p => p.NFeExcluido).Column("NFEEXCLUIDO");
            Map(p => p.NFeDataExclusao).Column("NFEDATAEXCLUSAO");
        }
    }
}
