/*
 * Maps Estado onto the estado table for DapperExtensions; table and column names keep mixed case
 * rather than upper case, and no column is declared as a key.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class EstadoMapper : ClassMapper<Estado>
    {
        public EstadoMapper() : base()
        {
            Table("estado");
            Map(p => p.idEstado).Column("idEstado");
            Map(p => p.IdPais).Column("IdPais");
            Map(p => p.IdRegiaoEstado).Column("IdRegiaoEstado");
            Map(p => p.EstadoSigla).Column("EstadoSigla");
            Map(p => p.EstadoNome).Column("EstadoNome");
            Map(p => p.AreaKM).Column("AreaKM");
            Map(p => p.AliquotaIva).Column("AliquotaIva");
        }
    }
}
