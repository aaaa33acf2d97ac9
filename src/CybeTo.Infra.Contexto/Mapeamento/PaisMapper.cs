/*
 * Maps the Pais entity to the PAIS table and is the only mapper shown that declares a key.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class PaisMapper : ClassMapper<Pais>
    {        
        public PaisMapper()
        {
            Table("PAIS");
            // KeyType.Identity tells DapperExtensions that the database generates IDPAIS, so an
            // insert leaves the column out and assigns the generated value back to idPais.
            Map(p => p.idPais).Column("IDPAIS").Key(KeyType.Identity);
            Map(p => p.IdRegiaoPais).Column("IDREGIAOPAIS");
            Map(p => p.PaisNome).Column("PAISNOME");
        }
    }
}
