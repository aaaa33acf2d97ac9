/*
 * Maps Regimeempresa to REGIMEEMPRESA: an identity key generated on insert, a CRT value and a
 * name.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class RegimeempresaMapper : ClassMapper<Regimeempresa>
    {
        public RegimeempresaMapper() : base()
        {
                Table("REGIMEEMPRESA");
                Map(p => p.idRegimeEmpresa).Column("IDREGIMEEMPRESA").Key(KeyType.Identity);
                // Uses the same CRT column name as the Pessoa mapping.
                Map(p => p.CRT).Column("CRT");
                Map(p => p.RegimeEmpresaNome).Column("REGIMEEMPRESANOME");
        }
    }
    
}
