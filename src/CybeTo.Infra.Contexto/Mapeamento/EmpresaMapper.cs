/*
 * Maps Empresa onto the EMPRESA table for DapperExtensions, one Map call per column; each column
 * name is its property name in upper case, and only the properties listed here take part in the
 * SQL that DapperExtensions generates for this entity.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class EmpresaMapper : ClassMapper<Empresa>
    {
        public EmpresaMapper() : base()
        {
            Table("EMPRESA");
            // Identity key: the database assigns IDEMPRESA, so the value is not written on insert
            // and is read back from the database afterwards.
            Map(p => p.idEmpresa).Column("IDEMPRESA").Key(KeyType.Identity);
            // IDCONTADOR is also the key column name in ContadorMapper.
            Map(p => p.IdContador).Column("IDCONTADOR");
            Map(p => p.CRT).Column("CRT");
            // CSOSN is also the column name used in CsosnMapper.
            Map(p => p.CSOSN).Column("CSOSN");
            // The string passed to Column, not the property name, is what reaches the SQL, so a
            // column renamed in the database only needs the string here changed.
            Map(p => p.EmpresaTIPODOCUMENTO).Column("EMPRESATIPODOCUMENTO");
            Map(p => p.EmpresaNumeroCNPJCPF).Column("EMPRESANUMEROCNPJCPF");
            Map(p => p.EmpresaNumeroIERG).Column("EMPRESANUMEROIERG");
            Map(p => p.EmpresaNumeroIEMUNICIPAL).Column("EMPRESANUMEROIEMUNICIPAL");
            Map(p => p.EmpresaNome).Column("EMPRESANOME");
            Map(p => p.EmpresaNomeFantasia).Column("EMPRESANOMEFANTASIA");
            Map(p => p.EmpresaDDDFone).Column("EMPRESADDDFONE");
            Map(p => p.EmpresaNumeroFone).Column("EMPRESANUMEROFONE");
            Map(p => p.EmpresaDDDCelular).Column("EMPRESADDDCELULAR");
            Map(p => p.EmpresaNumeroCelular).Column("EMPRESANUMEROCELULAR");
            Map(p => p.EmpresaContato).Column("EMPRESACONTATO");
            Map(p => p.EmpresaAniversarioContato).Column("EMPRESAANIVERSARIOCONTATO");
            Map(p => p.EmpresaObsAdicionalNFe).Column("EMPRESAOBSADICIONALNFE");
            Map(p => p.EmpresaEmail).Column("EMPRESAEMAIL");
            Map(p => p.EmpresaSite).Column("EMPRESASITE");
            Map(p => p.EmpresaModeloNFe).Column("EMPRESAMODELONFE");
            Map(p => p.EmpresaSerie).Column("EMPRESASERIE");
            Map(p => p.EmpresaTipoAmbiente).Column("EMPRESATIPOAMBIENTE");
            Map(p => p.EmpresaNumeroCertificado).Column("EMPRESANUMEROCERTIFICADO");
            Map(p => p.EmpresaTipoImpressaoDanfe).Column("EMPRESATIPOIMPRESSAODANFE");
            Map(p => p.EmpresaVencimentoCertificado).Column("EMPRESAVENCIMENTOCERTIFICADO");
            Map(p => p.EmpresaDiretorioLogomarca).Column("EMPRESADIRETORIOLOGOMARCA");
            // The doubled EMPRESA in EMPRESAEMPRESAOBS follows the property EmpresaEmpresaObs and
            // has to match the table's column.
            Map(p => p.EmpresaEmpresaObs).Column("EMPRESAEMPRESAOBS");
            Map(p => p.EmpresaEmailNFe).Column("EMPRESAEMAILNFE");
            Map(p => p.EmpresaEmailSenha).Column("EMPRESAEMAILSENHA");
            Map(p => p.EmpresaEmailPortaSaida).Column("EMPRESAEMAILPORTASAIDA");
            Map(p => p.EmpresaEmailHost).Column("EMPRESAEMAILHOST");
            Map(p => p.EmpresaEmailRequerAutenticacao).Column("EMPRESAEMAILREQUERAUTENTICACAO");
            Map(p => p.EmpresaSATCFeAssinaturaDigital).Column("EMPRESASATCFEASSINATURADIGITAL");
            Map(p => p.EmpresaSATCFeCodigoAtivacao).Column("EMPRESASATCFECODIGOATIVACAO");
            Map(p => p.EmpresaSATCFeModelo).Column("EMPRESASATCFEMODELO");
            Map(p => p.EmpresaDataCadastro).Column("EMPRESADATACADASTRO");
            Map(p => p.EmpresaUsuarioCadastro).Column("EMPRESAUSUARIOCADASTRO");
            Map(p => p.EmpresaAtivo).Column("EMPRESAATIVO");
            Map(p => p.EmpresaExcluido).Column("EMPRESAEXCLUIDO");
            Map(p => p.EmpresaDataExclusao).Column("EMPRESADATAEXCLUSAO");
            // A column added to EMPRESA is ignored by this mapper until a matching Map call is
            // added here.
            Map(p => p.EmpresaDataAbertura).Column("EMPRESADATAABERTURA");
        }
    }
}
