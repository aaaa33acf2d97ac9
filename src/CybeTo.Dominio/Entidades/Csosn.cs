namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [CSOSN] do banco de dados.
    /// </summary>
    public class Csosn
    {
        #region Propriedades

        /// <summary>
        /// The code itself is the key, with no separate id. Empresa.CSOSN uses the same long type.
        /// </summary>
        public long CSOSN { get; set; }
		public string CSOSNDescricao { get; set; }
        #endregion Propriedades
    }
}
