#region

using AutoMapper;

#endregion

namespace CybeTo.Api.Mappers
{
    public class ViewModelToDomainMappingProfile : Profile
    {
        public ViewModelToDomainMappingProfile()
        {
            // Maps by matching member names, mirroring the map in DomainToViewModelMappingProfile.
            CreateMap<Model.Requisicao.UsuarioModelRequisicao, Dominio.Entidades.Usuario>();
            // The item's invoice id also arrives as idNfeInf, the name the model once gave it.
            CreateMap<Model.Requisicao.InfeModelRequisicao, Dominio.Entidades.Infe>()
                .ForMember(dest => dest.IdNfe, opts => opts.MapFrom(src => src.IdNfe != 0 ? src.IdNfe : src.idNfeInf));
        }
    }
}
