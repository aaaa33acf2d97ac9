/*
 * Maps the Veiculo entity to the VEICULO table for DapperExtensions; only the listed properties
 * get a column, since AutoMap is never called.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class VeiculoMapper : ClassMapper<Veiculo>
    {
        public VeiculoMapper()
        {
            Table("VEICULO");
            // IDVEICULO is an identity key generated by the database, so inserts omit it and
            // DapperExtensions fills the new value in.
            Map(p => p.idVeiculo).Column("IDVEICULO").Key(KeyType.Identity);
            // IDEMPRESA and IDTRANSPORTADORA are plain columns here; this mapper declares no
            // relation to other tables.
            Map(p => p.IdEmpresa).Column("IDEMPRESA");
            Map(p => p.IdTransportadora).Column("IDTRANSPORTADORA");
            Map(p => p.VeiculoMarca).Column("VEICULOMARCA");
            Map(p => p.VeiculoPlaca).Column("VEICULOPLACA");
            Map(p => p.VeiculoRNTRC).Column("VEICULORNTRC");
            Map(p => p.VeiculoRenavam).Column("VEICULORENAVAM");
            Map(p => p.VeiculoCIOT).Column("VEICULOCIOT");
            Map(p => p.VeiculoCINT).Column("VEICULOCINT");
            Map(p => p.VeiculoTara).Column("VEICULOTARA");
            Map(p => p.VeiculoCargaKilo).Column("VEICULOCARGAKILO");
            Map(p => p.VeiculoCargaM3).Column("VEICULOCARGAM3");
            Map(p => p.VeiculoTipoCarroceria).Column("VEICULOTIPOCARROCERIA");
            Map(p => p.VeiculoAtivo).Column("VEICULOATIVO");
            Map(p => p.VeiculoExcluido).Column("VEICULOEXCLUIDO");
            Map(p => p.VeiculoDataExclusao).Column("VEICULODATAEXCLUSAO");
        }
    }
}
