/*
 * Maps the Ipagamento entity to the IPAGAMENTO table, binding its four listed properties to
 * columns for DapperExtensions.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class IpagamentoMapper : ClassMapper<Ipagamento>
    {        
        public IpagamentoMapper()
        {
            Table("IPAGAMENTO");
            Map(p => p.idPagamento).Column("IDPAGAMENTO");
            // The property casing differs between idPagamento and IPagamentoSequencia, but the
            // lambdas bind by property, so only the column strings need to match the table.
            Map(p => p.IPagamentoSequencia).Column("IPAGAMENTOSEQUENCIA");            
            Map(p => p.IdEmpresa).Column("IDEMPRESA");
            Map(p => p.QtdeDias).Column("QTDEDIAS");
        }
    }
}
