/*
 * Default motor enclosure types, numbered 1 and 2, reuse the numbered-process list so that numbers
 * stay unique.
 */
namespace ValmeDor.ViewModels {
    public class MotorEnclosuresBindingList : FabricationProcessBindingList {

        public override void ResetToDefault() {
            this.ReplaceList(new[] {
                new FabricationProcessViewModel { Number = 1, Name = "TEFC",
                    Description = "Totally enclosed fan cooled." },
                new FabricationProcessViewModel { Number = 2, Name = "EXPL",
                    Description = "Explosion-proof" }
            });
        }

    }

}
