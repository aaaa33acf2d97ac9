/*
 * Carries one CONDUTOR row as settable properties, with long id columns IdEmpresa, IdIBGE,
 * IdTransportadora and IdVeiculo alongside name, CPF and status fields.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    /// <summary>
    /// Entidade que representa a tabela [CONDUTOR] do banco de dados.
    /// </summary>
    public class Condutor
    {
        #region Propriedades

        public long idCondutor { get; set; }
		public long IdEmpresa { get; set; }
		public long IdIBGE { get; set; }
		public long IdTransportadora { get; set; }
		public long IdVeiculo { get; set; }
		public string CondutorNome { get; set; }
		public string CondutorCPF { get; set; }
		public int ContudorAtivo { get; set; }
		public int ContudorExcluido { get; set; }
		/// <summary>
		/// A non-nullable DateTime, so an unset value reads as DateTime.MinValue, not null.
		/// </summary>
		public DateTime CondutorDataExclusao { get; set; }
        #endregion Propriedades
    }
}
