/*
 * Tax regime record pairing an id and a name with a CRT value.
 */
namespace CybeTo.Dominio.Entidades
{
    public  class Regimeempresa
    {
        public long idRegimeEmpresa { get; set; }
        public long CRT { get; set; }
        public string RegimeEmpresaNome { get; set; }
    }
}
