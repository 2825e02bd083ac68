/*
 * Default tube welding choices, numbered 1 to 10. They combine manual or automatic welding, single
 * or two passes (continuous or intermittent for automatic two pass), and a consumed or unconsumed
 * end. ResetToDefault replaces the list with these entries. The distinct numbers keep every
 * default valid under the base class's uniqueness check.
 */
using System.ComponentModel;

namespace ValmeDor.ViewModels {
    public class TubeWeldingProcessBindingList : FabricationProcessBindingList {

        public override void ResetToDefault() {
            // The numbers come in pairs: odd numbers are the consumed-end variant and the
            // following even number is the same process with an unconsumed end.
            this.ReplaceList(new[] {
                new FabricationProcessViewModel {
                    // The description is an empty string rather than null, so all the detail is
                    // carried by the name.
                    Number = 1, Name = "Manual Single Pass, Consumed End", Description = ""
                },
                new FabricationProcessViewModel {
                    Number = 2, Name = "Manual Single Pass, Unconsumed End", Description = ""
                },
                new FabricationProcessViewModel {
                    Number = 3, Name = "Manual Two Pass, Consumed End", Description = ""
                },
                new FabricationProcessViewModel {
                    Number = 4, Name = "Manual Two Pass, Unconsumed End", Description = ""
                },
                new FabricationProcessViewModel {
                    Number = 5, Name = "Automatic Single Pass, Consumed End", Description = ""
                },
                new FabricationProcessViewModel {
                    Number = 6, Name = "Automatic Single Pass, Unconsumed End", Description = ""
                },
                new FabricationProcessViewModel {
                    Number = 7, Name = "Automatic Two Pass Continuous, Consumed End", Description = ""
                },
                new FabricationProcessViewModel {
                    Number = 8, Name = "Automatic Two Pass Continuous, Unconsumed End", Description = ""
                },
                new FabricationProcessViewModel {
                    Number = 9, Name = "Automatic Two Pass Intermittent, Consumed End", Description = ""
                },
                new FabricationProcessViewModel {
                    Number = 10, Name = "Automatic Two Pass Intermittent, Unconsumed End", Description = ""
                }
            });
        }

    }

}
