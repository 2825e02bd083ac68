/*
 * Default list of five header box surface treatments, from none through painting to pickling and
 * passivation. ResetToDefault replaces the contents with entries numbered 1 to 5. These distinct
 * numbers pass IsProcessValid.
 */
namespace ValmeDor.ViewModels {
    public class HeaderBoxPaintingProcessBindingList : FabricationProcessBindingList {

        public override void ResetToDefault() {
            this.ReplaceList(new[] {
                new FabricationProcessViewModel { Number = 1, Name = "None",
                    Description = "No sandblast or prime" },
                new FabricationProcessViewModel { Number = 2, Name = "Prime",
                    Description = "Sandblast and prime" },
                new FabricationProcessViewModel { Number = 3, Name = "Prime and Paint",
                    Description = "Sandblast, prime, and paint" },
                new FabricationProcessViewModel { Number = 4, Name = "Pickling",
                    Description = "Pickling" },
                new FabricationProcessViewModel { Number = 5, Name = "Passivation",
                    Description = "Passivation" }
            });
        }

    }

}
