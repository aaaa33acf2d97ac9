namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [ALIQUOTAICMS] do banco de dados.
    /// </summary>
    public class Aliquotaicms
    {
        #region Propriedades

        public long IdAliquotaIcms { get; set; }
		/// <summary>
		/// Each row holds one rate for a pair of origin and destination state ids.
		/// </summary>
		public long IdEstadoOrigem { get; set; }
		public long IdEstadoDestino { get; set; }
		/// <summary>
		/// Decimal keeps the rate's decimal digits exact.
		/// </summary>
		public decimal AliquotaIcms { get; set; }
        #endregion Propriedades
    }
}
