namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [CSTPIS] do banco de dados.
    /// </summary>
    public class Cstpis
    {
        #region Propriedades

        public long idCSTPIS { get; set; }
		/// <summary>
		/// The code is held as text, apart from the key idCSTPIS.
		/// </summary>
		public string CSTPIS { get; set; }
		public string CSTPISDescricao { get; set; }
        #endregion Propriedades
    }
}
