/*
 * Default header welding choices: entry 1 is the default processes and entry 2 adds a tungsten
 * inert gas root pass. Both are restored by ResetToDefault.
 */
namespace ValmeDor.ViewModels {
    public class HeaderWeldingProcessBindingList : FabricationProcessBindingList {

        public override void ResetToDefault() {
            this.ReplaceList(new[] {
                new FabricationProcessViewModel { Number = 1, Name = "Default",
                    Description = "The default welding processes." },
                new FabricationProcessViewModel { Number = 2, Name = "GTAW Root Pass",
                    Description = "Tungsten inert gas root pass for greater weld quality." }
            });
        }

    }

}
