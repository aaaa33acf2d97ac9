/*
 * Carries one IBPT row: a long NCMSH code, Tipo, Descricao, four decimal Aliquota columns and the
 * Chave, Versao and Fonte strings.
 */
namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [IBPT] do banco de dados.
    /// </summary>
    public class Ibpt
    {
        #region Propriedades

        public long idIBPT { get; set; }
		/// <summary>
		/// As a long, any leading zeros in the code are not kept.
		/// </summary>
		public long NCMSH { get; set; }
		public int Tipo { get; set; }
		public string Descricao { get; set; }
		public decimal AliquotaMunicipal { get; set; }
		public decimal AliquotaEstadual { get; set; }
		public decimal AliquotaFederal { get; set; }
		public decimal AliquotaImportacao { get; set; }
		public string Chave { get; set; }
		public string Versao { get; set; }
		public string Fonte { get; set; }
        #endregion Propriedades
    }
}
