/*
 * Maps Ibpt onto the IBPT table for DapperExtensions, with IDIBPT as a database-generated identity
 * key and ten further columns, four of them aliquota columns, each named as its property in upper
 * case.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class IbptMapper : ClassMapper<Ibpt>
    {
        public IbptMapper() : base()
        {
            Table("IBPT");
            Map(p => p.idIBPT).Column("IDIBPT").Key(KeyType.Identity);
            Map(p => p.NCMSH).Column("NCMSH");
            Map(p => p.Tipo).Column("TIPO");
            Map(p => p.Descricao).Column("DESCRICAO");
            Map(p => p.AliquotaMunicipal).Column("ALIQUOTAMUNICIPAL");
            Map(p => p.AliquotaEstadual).Column("ALIQUOTAESTADUAL");
            Map(p => p.AliquotaFederal).Column("ALIQUOTAFEDERAL");
            Map(p => p.AliquotaImportacao).Column("ALIQUOTAIMPORTACAO");
            Map(p => p.Chave).Column("CHAVE");
            Map(p => p.Versao).Column("VERSAO");
            Map(p => p.Fonte).Column("FONTE");
        }
    }
}
