namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [ENDERECO] do banco de dados.
    /// </summary>
    public class Endereco
    {
        #region Propriedades

        public long idendereco { get; set; }
		public long idibge { get; set; }
		/// <summary>
		/// Both owner ids are plain long, so an unset one reads 0 rather than null, unlike the
		/// nullable Empresa.IdContador.
		/// </summary>
		public long idcontador { get; set; }
		public long idempresa { get; set; }
		/// <summary>
		/// Kept as text so a postal code starting with zero keeps its leading digit.
		/// </summary>
		public string cep { get; set; }
		public string logradouro { get; set; }
		public string complemento { get; set; }
		/// <summary>
		/// Text, so non-numeric house numbers fit.
		/// </summary>
		public string numero { get; set; }
		public string bairro { get; set; }
        #endregion Propriedades
    }
}
