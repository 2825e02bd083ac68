using System.ComponentModel;
using ValmeDor.LicenseMonitor;
using ValmeDor.MiddleTier;
using ValmeDor.Repository;
using ValmeDor.View;
using ValmeDor.ViewModels;

namespace ValmeDor
{
    /// <summary>
    /// The program's service locator: the open project, the main window, the licence manager and
    /// the repositories of settings and data in the configuration folder. Each repository is made
    /// on first use.
    /// </summary>
    public static class IocContainer
    {
        private static ProjectController _projectController;
        private static AppSettingsRepository _appSettingsRepository;
        private static SharedAppSettingsRepository _sharedAppSettingsRepository;
        private static MaterialSetRepository _materialSetRepository;
        private static ShopRepository _shopRepository;
        private static ShopConfigurationRepository _shopConfigurationRepository;
        private static PlantRepository _plantRepository;
        private static ReportRepository _reportRepository;
        private static DrawingTemplateRepository _drawingTemplateRepository;
        private static ContactPersonRepository _contactPersonRepository;

        public static ProjectViewModel Project { get; set; }

        public static MainWindow MainWindow { get; set; }

        public static LicenseMonitor.LicenseManager LicenseManager { get; set; }

        public static ProjectController ProjectController => _projectController ?? (_projectController = new ProjectController());

        public static AppSettingsRepository AppSettingsRepository => _appSettingsRepository ?? (_appSettingsRepository = new AppSettingsRepository());

        public static AppSettings AppSettings => AppSettingsRepository.Entity;

        /// <summary>
        /// Settings every user of the configuration folder shares: the default shop, plant site and
        /// currency.
        /// </summary>
        public static SharedAppSettingsRepository SharedAppSettingsRepository => _sharedAppSettingsRepository
            ?? (_sharedAppSettingsRepository = new SharedAppSettingsRepository { FileName = OptimizerPaths.ConfigurationDirectory + @"\SharedAppSettings.json" });

        public static SharedAppSettings SharedAppSettings => SharedAppSettingsRepository.Entity;

        public static MaterialSetRepository MaterialSetRepository => _materialSetRepository ?? (_materialSetRepository = new MaterialSetRepository());

        public static ShopRepository ShopRepository => _shopRepository ?? (_shopRepository = new ShopRepository());

        public static BindingList<ShopViewModel> Shops => ShopRepository.Entity;

        public static ShopConfigurationRepository ShopConfigurationRepository => _shopConfigurationRepository ?? (_shopConfigurationRepository = new ShopConfigurationRepository());

        public static BindingList<ShopConfigurationViewModel> ShopConfigurations => ShopConfigurationRepository.Entity;

        public static PlantRepository PlantRepository => _plantRepository ?? (_plantRepository = new PlantRepository());

        public static ReportRepository ReportRepository => _reportRepository ?? (_reportRepository = new ReportRepository());

        public static DrawingTemplateRepository DrawingTemplateRepository => _drawingTemplateRepository ?? (_drawingTemplateRepository = new DrawingTemplateRepository());

        public static ContactPersonRepository ContactPersonRepository => _contactPersonRepository ?? (_contactPersonRepository = new ContactPersonRepository());

        public static BindingList<ContactPersonViewModel> ContactPersonViewModels => ContactPersonRepository.Entity;
    }
}
