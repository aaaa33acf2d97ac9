/*
 * Maps Contador onto the CONTADOR table for DapperExtensions; IDCONTADOR is a database-generated
 * identity key, and the remaining five properties map to columns of the same name in upper case.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class ContadorMapper : ClassMapper<Contador>
    {
        public ContadorMapper() : base()
        {
            Table("CONTADOR");
            Map(p => p.idContador).Column("IDCONTADOR").Key(KeyType.Identity);
            Map(p => p.ContadorNome).Column("CONTADORNOME");
            Map(p => p.ContadorEmail).Column("CONTADOREMAIL");
            Map(p => p.ContadorAtivo).Column("CONTADORATIVO");
            Map(p => p.ContadorExcluido).Column("CONTADOREXCLUIDO");
            Map(p => p.ContadorDataExclusao).Column("CONTADORDATAEXCLUSAO");
        }
    }
}
