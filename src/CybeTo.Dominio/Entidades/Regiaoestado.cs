/*
 * State region record holding only an id and a name.
 */
namespace CybeTo.Dominio.Entidades
{
    public class Regiaoestado
    {
        public long idRegiaoEstado { get; set; }
        public string RegiaoEstadoNome { get; set; }
    }
}
