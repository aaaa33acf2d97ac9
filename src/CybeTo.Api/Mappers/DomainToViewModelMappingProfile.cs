/*
 * Maps the user entity outward, once to the user request model and once to the profile response.
 * The profile response receives exactly five user fields.
 */
#region

using AutoMapper;
using CybeTo.Api.Model.Resposta;

#endregion

namespace CybeTo.Api.Mappers
{
    public class DomainToViewModelMappingProfile : Profile
    {
        public DomainToViewModelMappingProfile()
        {
                

            // Convention-only map: same-named properties are copied and any others keep their
            // defaults.
            CreateMap<Dominio.Entidades.Usuario, Model.Requisicao.UsuarioModelRequisicao>();
               
            // ForPath lists each copied field, so only these five are set explicitly.
            CreateMap<Dominio.Entidades.Usuario, UserProfileResponse>()
            .ForPath(dest => dest.UsuarioNome, opts => opts.MapFrom(src => src.UsuarioNome))
            .ForPath(dest => dest.UsuarioEmail, opts => opts.MapFrom(src => src.UsuarioEmail))
            .ForPath(dest => dest.UsuarioWhatsApp, opts => opts.MapFrom(src => src.UsuarioWhatsApp))
            .ForPath(dest => dest.UsuarioFoto, opts => opts.MapFrom(src => src.UsuarioFoto))
            .ForPath(dest => dest.UsuarioMensagem, opts => opts.MapFrom(src => src.UsuarioMensagem));


        }


        





    }
}
