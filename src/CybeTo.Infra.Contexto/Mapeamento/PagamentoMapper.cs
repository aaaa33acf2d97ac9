/*
 * Maps the Pagamento entity to the PAGAMENTO table for DapperExtensions, covering its name,
 * quantity, active flag and exclusion fields.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class PagamentoMapper : ClassMapper<Pagamento>
    {        
        public PagamentoMapper()
        {
            Table("PAGAMENTO");
            // The property is spelled idPagamento with a lower-case i, matching the Ipagamento
            // entity, so lambdas that refer to it must use that casing.
            Map(p => p.idPagamento).Column("IDPAGAMENTO");
            Map(p => p.IdEmpresa).Column("IDEMPRESA");
            Map(p => p.PagamentoNome).Column("PAGAMENTONOME");
            Map(p => p.PagamentoQtde).Column("PAGAMENTOQTDE");
            Map(p => p.PagamentoAtivo).Column("PAGAMENTOATIVO");
            Map(p => p.PagamentoExcluido).Column("PAGAMENTOEXCLUIDO");
            Map(p => p.PagamentoDataExclusao).Column("PAGAMENTODATAEXCLUSAO");
        }
    }
}
