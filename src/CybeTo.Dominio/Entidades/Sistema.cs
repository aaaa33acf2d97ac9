/*
 * System record holding only an id and a name.
 */
namespace CybeTo.Dominio.Entidades
{
    public class Sistema
    {
        public long idsistema { get; set; }
        public string sistemanome { get; set; }
    }
}
