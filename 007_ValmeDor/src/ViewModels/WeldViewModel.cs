/*
 * Declares private members for a weld's description, welding process id, volume, weight and
 * material cost.
 */
namespace ValmeDor.ViewModels {
    public class WeldViewModel {

        #region Properties
        string description { get; set; }
        int WeldingProcessID { get; set; }
        double? Volume { get; }
        double? Weight { get; }
        double? MaterialCost { get; }
        #endregion

    }

}
