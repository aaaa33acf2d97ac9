using System;

namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [CONTADOR] do banco de dados.
    /// </summary>
    public class Contador
    {
        #region Propriedades

        public long idContador { get; set; }
		public string ContadorNome { get; set; }
		public string ContadorEmail { get; set; }
		/// <summary>
		/// Active and deleted are kept as separate int flags.
		/// </summary>
		public int ContadorAtivo { get; set; }
		public int ContadorExcluido { get; set; }
		/// <summary>
		/// Non-nullable, so it reads DateTime.MinValue until a value is set.
		/// </summary>
		public DateTime ContadorDataExclusao { get; set; }
        #endregion Propriedades
    }
}
