/*
 * Country region record; Pais refers to one through IdRegiaoPais.
 */
namespace CybeTo.Dominio.Entidades
{
    public class Regiaopais
    {
        public long idRegiaoPais { get; set; }
        public string RegiaoPaisNome { get; set; }
    }
}
