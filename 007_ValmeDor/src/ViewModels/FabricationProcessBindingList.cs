/*
 * Base list for numbered fabrication options that keeps each Number unique. A new row gets the
 * first free number, counting up from its starting value. ValidateProcess reports a duplicate as a
 * message. Each subclass supplies its own default contents through ResetToDefault.
 */
using ValmeDor.ViewModels;
using System.ComponentModel;
using System.Linq;

namespace ValmeDor.ViewModels {
    public abstract class FabricationProcessBindingList : BindingList<FabricationProcessViewModel> {

        /// <summary>
        /// The item is added before the loop so that it counts itself. It starts at Number 1 and is
        /// bumped until no other row shares its number. For example, with rows 1, 2 and 3 it tries
        /// 1, 2 and 3 and stops at 4.
        /// </summary>
        protected override object AddNewCore() {
            FabricationProcessViewModel item = new FabricationProcessViewModel();
            base.Add(item);
            while (!IsProcessValid(item)) { item.Number++; }
            return item;
        }

        public bool IsProcessValid(FabricationProcessViewModel weldingProcess) {
            // A count below 2 means only the item itself holds the number. For a null argument the
            // comparison is always false, so the count is 0 and the result is valid.
            return this.Count(x => x.Number == weldingProcess?.Number) < 2;
        }

        public void ValidateProcess(FabricationProcessViewModel? weldingProcess,
            out string? validationMsg) {
            // A null message means the number is unique.
            validationMsg = IsProcessValid(weldingProcess)
                ? null : "Process number must be unique";
        }

        public abstract void ResetToDefault();

    }

}

namespace ValmeDor.ViewModels {

    public class WeldingProcessBindingList : FabricationProcessBindingList {

        public override void ResetToDefault() {
            this.ReplaceList(new[] {
                new FabricationProcessViewModel {Number = 1, Name = "SMAW",
                    Description = "shielded-metal arc welding, also known as stick welding" },
                new FabricationProcessViewModel { Number = 2, Name = "MIG",
                    Description="metal inert gas welding" },
                new FabricationProcessViewModel { Number = 3, Name = "SAW",
                    Description = "submerged arc welding" },
                new FabricationProcessViewModel { Number = 4, Name = "TIG",
                    Description = "tungsten inert gas welding, also known as GTAW" },
                new FabricationProcessViewModel { Number = 5, Name = "FCA",
                    Description = "flux-cored arc welding, also known as FCAW" },
                new FabricationProcessViewModel { Number = 6, Name = "SAW + TIG root",
                    Description = "submerged arc welding with tungsten inert gas welded root pass." }
            });
        }

    }

}
