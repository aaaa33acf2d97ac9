/*
 * Country record holding an id, a name and a region id.
 */
namespace CybeTo.Dominio.Entidades
{
    public  class Pais
    {
        public long idPais { get; set; }
        public long IdRegiaoPais { get; set; }
        public string PaisNome { get; set; }
    }
}
