/*
 * Record of a company id, a sequence number and a day count, with no logic.
 */
namespace CybeTo.Dominio.Entidades
{
    public class Ipagamento
    {
        public long idPagamento { get; set; }
        public int IPagamentoSequencia { get; set; }
        public long IdEmpresa { get; set; }
        public int QtdeDias { get; set; }
    }
}
