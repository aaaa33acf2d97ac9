namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [ESTADO] do banco de dados.
    /// </summary>
    public class Estado
    {
        #region Propriedades

        public long idEstado { get; set; }
		public long IdPais { get; set; }
		public long IdRegiaoEstado { get; set; }
		public string EstadoSigla { get; set; }
		public string EstadoNome { get; set; }
		/// <summary>
		/// Both use decimal, so fractional values keep exact digits.
		/// </summary>
		public decimal AreaKM { get; set; }
		public decimal AliquotaIva { get; set; }
        #endregion Propriedades
    }
}
