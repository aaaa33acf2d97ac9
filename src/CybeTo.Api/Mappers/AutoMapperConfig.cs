/*
 * Builds the static AutoMapper configuration from three profiles. It must run before any static
 * Mapper.Map call, which is why it is called at application start.
 */
#region

using AutoMapper;

#endregion

namespace CybeTo.Api.Mappers
{
    public class AutoMapperConfig
    {
        public static void RegisterMappings()
        {
            Mapper.Initialize(x =>
            {
                x.AddProfile<DomainToViewModelMappingProfile>();
                x.AddProfile<ViewModelToDomainMappingProfile>();
                x.AddProfile<DomainToCommom>();
            });
        }
    }
}
