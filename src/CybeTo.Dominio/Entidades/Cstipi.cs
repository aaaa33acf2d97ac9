namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [CSTIPI] do banco de dados.
    /// </summary>
    public class Cstipi
    {
        #region Propriedades

        public long IdCSTIPI { get; set; }
		/// <summary>
		/// The code is held as text, apart from the key IdCSTIPI.
		/// </summary>
		public string CSTIPI { get; set; }
		public string CSTIPIDescricao { get; set; }
        #endregion Propriedades
    }
}
