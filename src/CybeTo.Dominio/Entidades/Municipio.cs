/*
 * Municipality record keyed by idIBGE, with a state id and a name.
 */
namespace CybeTo.Dominio.Entidades
{
    public class Municipio
    {
        public long idIBGE { get; set; }
        public long IdEstado { get; set; }
        public string MunicipioNome { get; set; }
    }
}
