/*
 * Default painting options, numbered 1 to 3. They match the first three header box treatments, but
 * this list has no pickling or passivation.
 */
namespace ValmeDor.ViewModels {
    public class PaintingProcessBindingList : FabricationProcessBindingList {

        public override void ResetToDefault() {
            this.ReplaceList(new[] {
                new FabricationProcessViewModel { Number = 1, Name = "None",
                    Description = "No sandblast or prime" },
                new FabricationProcessViewModel { Number = 2, Name = "Prime",
                    Description = "Sandblast and prime" },
                new FabricationProcessViewModel { Number = 3, Name = "Prime and Paint",
                    Description = "Sandblast, prime, and paint" }
            });
        }

    }

}
