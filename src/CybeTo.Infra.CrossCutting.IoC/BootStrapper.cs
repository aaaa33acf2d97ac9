/*
 * Maps each application-service, domain-service and repository interface to a concrete class in a
 * Simple Injector container, so resolving an application service builds its whole chain of
 * dependencies. Register only records the mappings and creates nothing until the container
 * resolves a type, so the order of the calls does not limit which dependencies can be found. Every
 * mapping uses the scoped lifestyle, so within one active scope each interface yields one shared
 * instance, including the data context and unit of work registered last. Register must run before
 * the container first resolves anything.
 */
using CybeTo.Aplicacao;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Dominio.Interfaces.Repositorio;
using CybeTo.Dominio.Interfaces.Servicos;
using CybeTo.Dominio.Servicos;
using CybeTo.Infra.Contexto;
using CybeTo.Infra.Contexto.Interfaces;
using CybeTo.Infra.Repositorio.Dapper;
using SimpleInjector;

namespace CybeTo.Infra.CrossCutting.IoC
{
    /// <summary>
    /// Static holder so the composition root can call Register without creating an object; it keeps
    /// no state of its own between calls.
    /// </summary>
    public static class BootStrapper
    {
        /// <summary>
        /// Adds every mapping to the given container. By default Simple Injector allows each
        /// service type to be registered only once and locks a container after its first resolve,
        /// so calling this twice on one container, or after it has resolved a type, throws.
        /// Lifestyle.Scoped also needs the caller to set the container's default scoped lifestyle;
        /// otherwise these registrations fail.
        /// </summary>
        public static void Register(Container container)
        {
            // App, Dominio e Repositorio
            container.Register<IAliquotaicmsAppServico, AliquotaicmsAppServico>(Lifestyle.Scoped);
            // Entries come in groups of three per entity: application service, domain service,
            // repository, all scoped. Because of scoping, every consumer inside one scope gets the
            // same instance of each, so any state held on these objects lasts only for that scope
            // and is not shared across scopes.
            container.Register<IAliquotaicmsServico, AliquotaicmsServico>(Lifestyle.Scoped);
            // Scoped registrations cannot be resolved outside an active scope; Simple Injector
            // throws instead of handing back a fresh instance, so background or startup code that
            // needs a repository must open a scope first.
            container.Register<IAliquotaicmsRepositorio, AliquotaicmsRepositorio>(Lifestyle.Scoped);
            // A new entity needs all three of its lines. If one is left out, the gap is reported
            // only when the container is verified or when a consumer that needs the missing
            // interface is first built.
            container.Register<ICfopAppServico, CfopAppServico>(Lifestyle.Scoped);
            container.Register<ICfopServico, CfopServico>(Lifestyle.Scoped);
            container.Register<ICfopRepositorio, CfopRepositorio>(Lifestyle.Scoped);
            container.Register<ICondutorAppServico, CondutorAppServico>(Lifestyle.Scoped);
            container.Register<ICondutorServico, CondutorServico>(Lifestyle.Scoped);
            container.Register<ICondutorRepositorio, CondutorRepositorio>(Lifestyle.Scoped);
            container.Register<IContadorAppServico, ContadorAppServico>(Lifestyle.Scoped);
            container.Register<IContadorServico, ContadorServico>(Lifestyle.Scoped);
            container.Register<IContadorRepositorio, ContadorRepositorio>(Lifestyle.Scoped);
            container.Register<ICsosnAppServico, CsosnAppServico>(Lifestyle.Scoped);
            container.Register<ICsosnServico, CsosnServico>(Lifestyle.Scoped);
            container.Register<ICsosnRepositorio, CsosnRepositorio>(Lifestyle.Scoped);
            container.Register<ICstcofinsAppServico, CstcofinsAppServico>(Lifestyle.Scoped);
            container.Register<ICstcofinsServico, CstcofinsServico>(Lifestyle.Scoped);
            container.Register<ICstcofinsRepositorio, CstcofinsRepositorio>(Lifestyle.Scoped);
            container.Register<ICsticmsAppServico, CsticmsAppServico>(Lifestyle.Scoped);
            container.Register<ICsticmsServico, CsticmsServico>(Lifestyle.Scoped);
            container.Register<ICsticmsRepositorio, CsticmsRepositorio>(Lifestyle.Scoped);
            container.Register<ICstipiAppServico, CstipiAppServico>(Lifestyle.Scoped);
            container.Register<ICstipiServico, CstipiServico>(Lifestyle.Scoped);
            container.Register<ICstipiRepositorio, CstipiRepositorio>(Lifestyle.Scoped);
            container.Register<ICstpisAppServico, CstpisAppServico>(Lifestyle.Scoped);
            container.Register<ICstpisServico, CstpisServico>(Lifestyle.Scoped);
            container.Register<ICstpisRepositorio, CstpisRepositorio>(Lifestyle.Scoped);
            // By default Simple Injector requires each implementation type mapped here to be
            // concrete with exactly one public constructor, whose parameters it fills from these
            // same registrations.
            container.Register<IEmpresaAppServico, EmpresaAppServico>(Lifestyle.Scoped);
            container.Register<IEmpresaServico, EmpresaServico>(Lifestyle.Scoped);
            container.Register<IEmpresaRepositorio, EmpresaRepositorio>(Lifestyle.Scoped);
            container.Register<IEmpresasistemaAppServico, EmpresasistemaAppServico>(Lifestyle.Scoped);
            container.Register<IEmpresasistemaServico, EmpresasistemaServico>(Lifestyle.Scoped);
            container.Register<IEmpresasistemaRepositorio, EmpresasistemaRepositorio>(Lifestyle.Scoped);
            container.Register<IEmpresausuarioAppServico, EmpresausuarioAppServico>(Lifestyle.Scoped);
            container.Register<IEmpresausuarioServico, EmpresausuarioServico>(Lifestyle.Scoped);
            container.Register<IEmpresausuarioRepositorio, EmpresausuarioRepositorio>(Lifestyle.Scoped);
            container.Register<IEnderecoAppServico, EnderecoAppServico>(Lifestyle.Scoped);
            container.Register<IEnderecoServico, EnderecoServico>(Lifestyle.Scoped);
            container.Register<IEnderecoRepositorio, EnderecoRepositorio>(Lifestyle.Scoped);
            container.Register<IEstadoAppServico, EstadoAppServico>(Lifestyle.Scoped);
            container.Register<IEstadoServico, EstadoServico>(Lifestyle.Scoped);
            container.Register<IEstadoRepositorio, EstadoRepositorio>(Lifestyle.Scoped);
            container.Register<IIbptAppServico, IbptAppServico>(Lifestyle.Scoped);
            container.Register<IIbptServico, IbptServico>(Lifestyle.Scoped);
            container.Register<IIbptRepositorio, IbptRepositorio>(Lifestyle.Scoped);
            container.Register<IInfeAppServico, InfeAppServico>(Lifestyle.Scoped);
            container.Register<IInfeServico, InfeServico>(Lifestyle.Scoped);
            container.Register<IInfeRepositorio, InfeRepositorio>(Lifestyle.Scoped);
            container.Register<IIpagamentoAppServico, IpagamentoAppServico>(Lifestyle.Scoped);
            container.Register<IIpagamentoServico, IpagamentoServico>(Lifestyle.Scoped);
            container.Register<IIpagamentoRepositorio, IpagamentoRepositorio>(Lifestyle.Scoped);
            container.Register<IIsatcfeAppServico, IsatcfeAppServico>(Lifestyle.Scoped);
            container.Register<IIsatcfeServico, IsatcfeServico>(Lifestyle.Scoped);
            container.Register<IIsatcfeRepositorio, IsatcfeRepositorio>(Lifestyle.Scoped);
            container.Register<IMunicipioAppServico, MunicipioAppServico>(Lifestyle.Scoped);
            container.Register<IMunicipioServico, MunicipioServico>(Lifestyle.Scoped);
            container.Register<IMunicipioRepositorio, MunicipioRepositorio>(Lifestyle.Scoped);
            // Changing the class on the right of any mapping swaps the implementation for every
            // consumer of that interface without touching the consumers.
            container.Register<INfeAppServico, NfeAppServico>(Lifestyle.Scoped);
            container.Register<INfeServico, NfeServico>(Lifestyle.Scoped);
            container.Register<INfeRepositorio, NfeRepositorio>(Lifestyle.Scoped);
            container.Register<IPagamentoAppServico, PagamentoAppServico>(Lifestyle.Scoped);
            container.Register<IPagamentoServico, PagamentoServico>(Lifestyle.Scoped);
            container.Register<IPagamentoRepositorio, PagamentoRepositorio>(Lifestyle.Scoped);
            container.Register<IPaisAppServico, PaisAppServico>(Lifestyle.Scoped);
            container.Register<IPaisServico, PaisServico>(Lifestyle.Scoped);
            container.Register<IPaisRepositorio, PaisRepositorio>(Lifestyle.Scoped);
            container.Register<IPessoaAppServico, PessoaAppServico>(Lifestyle.Scoped);
            container.Register<IPessoaServico, PessoaServico>(Lifestyle.Scoped);
            container.Register<IPessoaRepositorio, PessoaRepositorio>(Lifestyle.Scoped);
            container.Register<IPnfeAppServico, PnfeAppServico>(Lifestyle.Scoped);
            container.Register<IPnfeServico, PnfeServico>(Lifestyle.Scoped);
            container.Register<IPnfeRepositorio, PnfeRepositorio>(Lifestyle.Scoped);
            container.Register<IProdutoAppServico, ProdutoAppServico>(Lifestyle.Scoped);
            container.Register<IProdutoServico, ProdutoServico>(Lifestyle.Scoped);
            container.Register<IProdutoRepositorio, ProdutoRepositorio>(Lifestyle.Scoped);
            container.Register<IPsatcfeAppServico, PsatcfeAppServico>(Lifestyle.Scoped);
            container.Register<IPsatcfeServico, PsatcfeServico>(Lifestyle.Scoped);
            container.Register<IPsatcfeRepositorio, PsatcfeRepositorio>(Lifestyle.Scoped);
            container.Register<IRegiaoestadoAppServico, RegiaoestadoAppServico>(Lifestyle.Scoped);
            container.Register<IRegiaoestadoServico, RegiaoestadoServico>(Lifestyle.Scoped);
            container.Register<IRegiaoestadoRepositorio, RegiaoestadoRepositorio>(Lifestyle.Scoped);
            container.Register<IRegiaopaisAppServico, RegiaopaisAppServico>(Lifestyle.Scoped);
            container.Register<IRegiaopaisServico, RegiaopaisServico>(Lifestyle.Scoped);
            container.Register<IRegiaopaisRepositorio, RegiaopaisRepositorio>(Lifestyle.Scoped);
            container.Register<IRegimeempresaAppServico, RegimeempresaAppServico>(Lifestyle.Scoped);
            container.Register<IRegimeempresaServico, RegimeempresaServico>(Lifestyle.Scoped);
            container.Register<IRegimeempresaRepositorio, RegimeempresaRepositorio>(Lifestyle.Scoped);
            container.Register<ISatcfeAppServico, SatcfeAppServico>(Lifestyle.Scoped);
            container.Register<ISatcfeServico, SatcfeServico>(Lifestyle.Scoped);
            container.Register<ISatcfeRepositorio, SatcfeRepositorio>(Lifestyle.Scoped);
            container.Register<ISistemaAppServico, SistemaAppServico>(Lifestyle.Scoped);
            container.Register<ISistemaServico, SistemaServico>(Lifestyle.Scoped);
            container.Register<ISistemaRepositorio, SistemaRepositorio>(Lifestyle.Scoped);
            container.Register<ITransportadoraAppServico, TransportadoraAppServico>(Lifestyle.Scoped);
            container.Register<ITransportadoraServico, TransportadoraServico>(Lifestyle.Scoped);
            container.Register<ITransportadoraRepositorio, TransportadoraRepositorio>(Lifestyle.Scoped);
            container.Register<IUnidadeAppServico, UnidadeAppServico>(Lifestyle.Scoped);
            container.Register<IUnidadeServico, UnidadeServico>(Lifestyle.Scoped);
            container.Register<IUnidadeRepositorio, UnidadeRepositorio>(Lifestyle.Scoped);
            container.Register<IUsuarioAppServico, UsuarioAppServico>(Lifestyle.Scoped);
            container.Register<IUsuarioServico, UsuarioServico>(Lifestyle.Scoped);
            container.Register<IUsuarioRepositorio, UsuarioRepositorio>(Lifestyle.Scoped);
            container.Register<IVeiculoAppServico, VeiculoAppServico>(Lifestyle.Scoped);
            container.Register<IVeiculoServico, VeiculoServico>(Lifestyle.Scoped);
            container.Register<IVeiculoRepositorio, VeiculoRepositorio>(Lifestyle.Scoped);
            // Unlike the groups above, this entry maps only an application service. No domain
            // service or repository of its own is registered here, so whatever it depends on must
            // come from the other registrations.
            container.Register<INovoClienteAppServico, NovoClienteAppServico>(Lifestyle.Scoped);
            // Infra - Dados
            container.Register<IDapperContexto, DapperContexto>(Lifestyle.Scoped);
            // Both data entries are scoped like the rest. Within one scope, every consumer of
            // IDapperContexto receives the same context object and every consumer of IUnitOfWork
            // the same unit of work, while each new scope gets new ones. Simple Injector disposes
            // scoped instances that implement IDisposable when their scope ends.
            container.Register<IUnitOfWork, UnitOfWork>(Lifestyle.Scoped);
        }
    }
}
