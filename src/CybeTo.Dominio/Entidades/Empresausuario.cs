namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [EMPRESAUSUARIO] do banco de dados.
    /// </summary>
    public class Empresausuario
    {
        #region Propriedades

        public long idempresausuario { get; set; }
		/// <summary>
		/// Each row links one user to one company, so a user in several companies has several rows.
		/// </summary>
		public long idusuario { get; set; }
		public long idempresa { get; set; }
        #endregion Propriedades
    }
}
