/*
 * Maps the Transportadora entity to the TRANSPORTADORA table for DapperExtensions, pairing each
 * listed property with a column named after it in upper case.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class TransportadoraMapper : ClassMapper<Transportadora>
    {
        public TransportadoraMapper() : base()
        {
            Table("TRANSPORTADORA");
            // This is the identity key. It is left out of inserts, filled from the database
            // afterwards, and used to find the row on get, update and delete.
            Map(p => p.idTransportadora).Column("IDTRANSPORTADORA").Key(KeyType.Identity);
            Map(p => p.IdEmpresa).Column("IDEMPRESA");
            Map(p => p.IdIBGE).Column("IDIBGE");
            Map(p => p.TransportadoraTipoDocumento).Column("TRANSPORTADORATIPODOCUMENTO");
            Map(p => p.TransportadoraNumeroCNPJCPF).Column("TRANSPORTADORANUMEROCNPJCPF");
            // The column is TRANSPORTADORAIERG, unlike Pessoa's PESSOANUMEROIERG. Each Column
            // string is used in SQL exactly as written.
            Map(p => p.TransportadoraIERG).Column("TRANSPORTADORAIERG");
            Map(p => p.TransportadoraNome).Column("TRANSPORTADORANOME");
            Map(p => p.TransportadoraEndereco).Column("TRANSPORTADORAENDERECO");
            Map(p => p.TransportadoraNumero).Column("TRANSPORTADORANUMERO");
            Map(p => p.TransportadoraCep).Column("TRANSPORTADORACEP");
            Map(p => p.TransportadoraBairro).Column("TRANSPORTADORABAIRRO");
            Map(p => p.TransportadoraEmail).Column("TRANSPORTADORAEMAIL");
            Map(p => p.TransportadoraDDDFone).Column("TRANSPORTADORADDDFONE");
            Map(p => p.TransportadoraFone).Column("TRANSPORTADORAFONE");
            // The active, deleted and deletion-date columns are mapped like any other. Nothing in
            // this mapper filters deleted rows out of queries.
            Map(p => p.TransportadoraAtivo).Column("TRANSPORTADORAATIVO");
            Map(p => p.TransportadoraExcluido).Column("TRANSPORTADORAEXCLUIDO");
            Map(p => p.TransportadoraDataExclusao).Column("TRANSPORTADORADATAEXCLUSAO");
        }
    }
}
