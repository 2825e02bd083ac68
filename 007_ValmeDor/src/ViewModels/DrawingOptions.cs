/*
 * Holds a project's drawing settings: one template record for each of the three setting plan
 * kinds, plus the shared setting plan display flags. The two save methods copy the current values
 * into the application-wide DrawingOptions, so new defaults come from copies and not from live,
 * shared references. DrawingTemplateForm edits one of these template records and then calls
 * SaveTemplateAsDefault with that same instance.
 */
using Newtonsoft.Json;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using ValmeDor.Drawings;
using ValmeDor.ViewModels;

namespace ValmeDor.ViewModels
{   
    public class DrawingOptions
    {          
        /// <summary>
        /// Stores a Clone, so later edits to this project's options do not change the application
        /// default.
        /// </summary>
        public void SaveSettingPlanDrawingOptionsAsDefault()
        {
            ValmeDor.IocContainer.AppSettings.DrawingOptions.SettingPlanOptions = this.SettingPlanOptions.Clone();
        }
        /// <summary>
        /// Matching uses reference equality on the three properties, so only the exact instance
        /// held here is saved; an equal-looking copy with the same Name matches none of them and
        /// nothing is stored.
        /// </summary>
        public void SaveTemplateAsDefault(UserDrawingTemplateInfo templateInfo)
        {
            if (templateInfo == this.ShellTubeSettingPlanTemplateInfo)
            {
                ValmeDor.IocContainer.AppSettings.DrawingOptions.ShellTubeSettingPlanTemplateInfo = ShellTubeSettingPlanTemplateInfo.Clone();
            }
            if (templateInfo == this.VesselSettingPlanTemplateInfo)
            {
                ValmeDor.IocContainer.AppSettings.DrawingOptions.VesselSettingPlanTemplateInfo = VesselSettingPlanTemplateInfo.Clone();
            }
            if (templateInfo == this.AirCoolerSettingPlanTemplateInfo)
            {
                ValmeDor.IocContainer.AppSettings.DrawingOptions.AirCoolerSettingPlanTemplateInfo = AirCoolerSettingPlanTemplateInfo.Clone();
            }
        }
        /// <summary>
        /// Name is what the template form shows as its label; FileNameNoPath stays null until a
        /// user file is picked.
        /// </summary>
        public UserDrawingTemplateInfo ShellTubeSettingPlanTemplateInfo { get; set; } = new UserDrawingTemplateInfo { Name = "Shell and Tube Setting Plan"};
        public UserDrawingTemplateInfo VesselSettingPlanTemplateInfo { get; set; } = new UserDrawingTemplateInfo { Name = "Vessel Setting Plan" };
        public UserDrawingTemplateInfo AirCoolerSettingPlanTemplateInfo { get; set; } = new UserDrawingTemplateInfo { Name = "Air Cooler Setting Plan" };
        public SettingPlanOptions SettingPlanOptions { get; set; } = new SettingPlanOptions();
    }
        public class UserDrawingTemplateInfo
    {
        public string Name { get; set; }
        public string FileNameNoPath { get; set; }
    }
}
