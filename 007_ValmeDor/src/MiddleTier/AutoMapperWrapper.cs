using System;
using AutoMapper;
using ValmeDor.Calc;
using ValmeDor.ViewModels;

namespace ValmeDor
{
    /// <summary>
    /// The one AutoMapper configuration the program uses: plant-site view model onto 008's
    /// PlantSite, and the copy-onto-self maps the edit dialogs use (an operation under edit,
    /// installation options reset from the repository). Only public readable/writable members
    /// are mapped; read-only members such as unit controllers are left as they are.
    /// </summary>
    internal static class AutoMapperWrapper
    {
        private static readonly Lazy<IMapper> _mapper = new Lazy<IMapper>(() =>
            new MapperConfiguration(cfg =>
            {
                cfg.ShouldMapProperty = p => p.GetMethod != null && p.GetMethod.IsPublic;
                cfg.CreateMap<PlantSiteViewModel, PlantSite>();
                cfg.CreateMap<OperationViewModel, OperationViewModel>();
                cfg.CreateMap<InstallationOptionsViewModel, InstallationOptionsViewModel>();
            }).CreateMapper());

        public static IMapper Mapper => _mapper.Value;
    }
}
