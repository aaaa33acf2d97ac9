/*
 * Maps Sistema to the SISTEMA table with two lower-case properties. IDSISTEMA is carried as an
 * ordinary column rather than a key.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class SistemaMapper : ClassMapper<Sistema>
    {
        public SistemaMapper() : base()
        {
            Table("SISTEMA");
            Map(p => p.idsistema).Column("IDSISTEMA");
            Map(p => p.sistemanome).Column("SISTEMANOME");
        }
    }
}
