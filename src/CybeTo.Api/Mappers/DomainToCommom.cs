/*
 * Defines AutoMapper maps that flatten city and state entities into a shared code and description
 * pair. It also splits one new-client request into user, company and address entities. Each map
 * names its members explicitly, and members with matching names are still copied by convention.
 */
using AutoMapper;
using CybeTo.Api.Model.Resposta.Comum;
using CybeTo.Dominio.Entidades;

namespace CybeTo.Api.Mappers
{
    public class DomainToCommom : Profile
    {

        public DomainToCommom()
        {
            // Code takes the IBGE id and Description takes the city name.
            CreateMap<Municipio, DomainModel>()
                .ForMember(dest => dest.Code, opts => opts.MapFrom(src => src.idIBGE))
                .ForMember(dest => dest.Description, opts => opts.MapFrom(src => src.MunicipioNome));
            
            // States use the same code and description shape, with their own id and name.
            CreateMap<Estado, DomainModel>()
               .ForMember(dest => dest.Code, opts => opts.MapFrom(src => src.idEstado))
               .ForMember(dest => dest.Description, opts => opts.MapFrom(src => src.EstadoNome));

            // The same request type is the source for three destination types, so callers map it
            // once per entity they need.
            CreateMap<Model.Requisicao.Custom.NovoClienteRequisicao, Dominio.Entidades.Usuario>()
                 .ForMember(dest => dest.UsuarioEmail, opts => opts.MapFrom(src => src.UsuarioEmail))
                 .ForMember(dest => dest.UsuarioSenha, opts => opts.MapFrom(src => src.UsuarioSenha));

            // When Abertura holds text, Convert.ToDateTime parses it with the current culture.
            // Null yields DateTime.MinValue, and unparseable text throws FormatException during
            // mapping.
            CreateMap<Model.Requisicao.Custom.NovoClienteRequisicao, Dominio.Entidades.Empresa>()
                .ForMember(dest => dest.CRT, opts => opts.MapFrom(src => src.CRT))
                .ForMember(dest => dest.EmpresaNome, opts => opts.MapFrom(src => src.Nome))
                .ForMember(dest => dest.EmpresaNomeFantasia, opts => opts.MapFrom(src => src.Fantasia))
                .ForMember(dest => dest.EmpresaNumeroCNPJCPF, opts => opts.MapFrom(src => src.CNPJ))
                .ForMember(dest => dest.EmpresaNumeroIERG, opts => opts.MapFrom(src => src.IE))
                .ForMember(dest => dest.EmpresaDataAbertura, opts => opts.MapFrom(src => System.Convert.ToDateTime(src.Abertura)));

            // idibge gets the same IBGE code that the Municipio map exposes as Code, which ties
            // the address to a city.
            CreateMap<Model.Requisicao.Custom.NovoClienteRequisicao, Dominio.Entidades.Endereco>()
                .ForMember(dest => dest.logradouro, opts => opts.MapFrom(src => src.Logradouro))
                .ForMember(dest => dest.cep, opts => opts.MapFrom(src => src.Cep))
                .ForMember(dest => dest.numero, opts => opts.MapFrom(src => src.Numero))
                .ForMember(dest => dest.bairro, opts => opts.MapFrom(src => src.Bairro))
                .ForMember(dest => dest.idibge, opts => opts.MapFrom(src => src.IdIBGE));
        }
    }
}
