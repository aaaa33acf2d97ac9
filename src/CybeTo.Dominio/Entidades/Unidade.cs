/*
 * Unit of measure record with an abbreviation, a name and registration audit fields; Produto
 * points to it through IdUnidade.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    public class Unidade
    {
        public long idUnidade { get; set; }
        public string UnidadeSigla { get; set; }
        public string UnidadeNome { get; set; }
        public DateTime UnidadeDataCadastro { get; set; }
        public TimeSpan UnidadeHoraCadastro { get; set; }
        public string UnidadeUsuarioCadastro { get; set; }
        /// <summary>
        /// The active flag is an int rather than a bool.
        /// </summary>
        public int UnidadeAtivo { get; set; }
        public int UsuarioExcluido { get; set; }
        public DateTime UsuarioDataExclusao { get; set; }
    }
}
