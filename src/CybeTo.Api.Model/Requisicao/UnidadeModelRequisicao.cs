/*
 * Request body for a unit, validated by UnidadeValidator; the registration time is a TimeSpan kept
 * apart from the DateTime registration date.
 */
using System;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(UnidadeValidator))]
    public class UnidadeModelRequisicao
    {
        public long idUnidade { get; set; }
        public string UnidadeSigla { get; set; }
        public string UnidadeNome { get; set; }
        public DateTime UnidadeDataCadastro { get; set; }
        public TimeSpan UnidadeHoraCadastro { get; set; }
        public string UnidadeUsuarioCadastro { get; set; }
        public int UnidadeAtivo { get; set; }
        public int UsuarioExcluido { get; set; }
        /// <summary>
        /// Has no rule in the validator; if left out, it holds DateTime.MinValue.
        /// </summary>
        public DateTime UsuarioDataExclusao { get; set; }
    }
}
