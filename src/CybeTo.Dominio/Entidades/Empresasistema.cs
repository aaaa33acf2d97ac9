namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [EMPRESASISTEMA] do banco de dados.
    /// </summary>
    public class Empresasistema
    {
        #region Propriedades

        public long idempresasistema { get; set; }
		/// <summary>
		/// Each row links one company to one system, so a company with several systems has several
		/// rows.
		/// </summary>
		public long idempresa { get; set; }
		public long idsistema { get; set; }
        #endregion Propriedades
    }
}
