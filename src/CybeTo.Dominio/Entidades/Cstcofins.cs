namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [CSTCOFINS] do banco de dados.
    /// </summary>
    public class Cstcofins
    {
        #region Propriedades

        public long idCSTCOFINS { get; set; }
		/// <summary>
		/// The code is text, separate from the numeric key idCSTCOFINS.
		/// </summary>
		public string CSTCOFINS { get; set; }
		public string CSTCOFINSDescricao { get; set; }
        #endregion Propriedades
    }
}
