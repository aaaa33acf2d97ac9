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
        }
    }
}
