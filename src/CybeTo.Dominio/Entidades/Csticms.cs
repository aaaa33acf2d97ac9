namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [CSTICMS] do banco de dados.
    /// </summary>
    public class Csticms
    {
        #region Propriedades

        public long IdCstIcms { get; set; }
		/// <summary>
		/// The code is text, separate from the numeric key IdCstIcms.
		/// </summary>
		public string CSTICMS { get; set; }
		public string CSTICMSDescricao { get; set; }
        #endregion Propriedades
    }
}
