/*
 * Maps Condutor onto the CONDUTOR table for DapperExtensions, with IDCONDUTOR as a
 * database-generated identity key and every other column named as its property in upper case.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class CondutorMapper : ClassMapper<Condutor>
    {
        public CondutorMapper() : base()
        {
            Table("CONDUTOR");
            Map(p => p.idCondutor).Column("IDCONDUTOR").Key(KeyType.Identity);
            Map(p => p.IdEmpresa).Column("IDEMPRESA");
            Map(p => p.IdIBGE).Column("IDIBGE");
            Map(p => p.IdTransportadora).Column("IDTRANSPORTADORA");
            Map(p => p.IdVeiculo).Column("IDVEICULO");
            Map(p => p.CondutorNome).Column("CONDUTORNOME");
            Map(p => p.CondutorCPF).Column("CONDUTORCPF");
            // These two column names are spelled CONTUDOR, exactly as their properties are, and
            // must match the table as written.
            Map(p => p.ContudorAtivo).Column("CONTUDORATIVO");
            Map(p => p.ContudorExcluido).Column("CONTUDOREXCLUIDO");
            Map(p => p.CondutorDataExclusao).Column("CONDUTORDATAEXCLUSAO");
        }
    }
}
