namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [CFOP] do banco de dados.
    /// </summary>
    public class Cfop
    {
        #region Propriedades

        public long IdCFOP { get; set; }
		/// <summary>
		/// The code is held as text, apart from the numeric key IdCFOP.
		/// </summary>
		public string CFOP { get; set; }
		public string CFOPDescricao { get; set; }
		public string CFOPAplicacao { get; set; }
        #endregion Propriedades
    }
}
