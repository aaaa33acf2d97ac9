/*
 * Maps Regiaoestado to the REGIAOESTADO table: an identity key that the database fills on insert,
 * plus a single name column.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;


namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class RegiaoestadoMapper : ClassMapper<Regiaoestado>
    {
        public RegiaoestadoMapper() : base()
        {
                Table("REGIAOESTADO");
                Map(p => p.idRegiaoEstado).Column("IDREGIAOESTADO").Key(KeyType.Identity);
                Map(p => p.RegiaoEstadoNome).Column("REGIAOESTADONOME");
        }
    }
    
}
