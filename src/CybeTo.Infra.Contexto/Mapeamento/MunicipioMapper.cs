/*
 * Maps the Municipio entity to the MUNICIPIO table, binding its three listed properties to columns
 * for DapperExtensions.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class MunicipioMapper : ClassMapper<Municipio>
    {        
        public MunicipioMapper()
        {
            Table("MUNICIPIO");
            Map(p => p.idIBGE).Column("IDIBGE");
            Map(p => p.IdEstado).Column("IDESTADO");
            Map(p => p.MunicipioNome).Column("MUNICIPIONOME");
        }
    }
}
