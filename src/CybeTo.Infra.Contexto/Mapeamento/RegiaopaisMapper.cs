/*
 * Maps Regiaopais to REGIAOPAIS, with an identity key that the database generates on insert and
 * one name column.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class RegiaopaisMapper : ClassMapper<Regiaopais>
    {
        public RegiaopaisMapper() : base()
        {
                Table("REGIAOPAIS");
                Map(p => p.idRegiaoPais).Column("IDREGIAOPAIS").Key(KeyType.Identity);
                Map(p => p.RegiaoPaisNome).Column("REGIAOPAISNOME");
        }
    }
    
}
