/*
 * Air cooler inputs shared by implementing view models: unit type, tube rows, bay and bundle
 * sizing, header material, design conditions, fan layout and motor power. Every value is nullable,
 * so an unset input can be held as null.
 */
using MimeKit.Tnef;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using ValmeDor.Calc.Enums;

namespace ValmeDor.ViewModels
{
    public interface IXsAirCoolerProperties
    {
        AirCoolerUnitType? AirCoolerUnitType { get; set; }
        int? TubeRows { get; set; }
        double? BayWidth { get; set; }
        double? BundleWidth { get; set; }
        int? BundlesPerBay { get; set; }
        string HeaderMaterialName { get; set; }
        double? DesPress { get; set; }
        double? DesTemp { get; set; }
        int? FansPerBay { get; set; }
        double? FanDiameter { get; set; }
        double? MotorDesignPower { get; set; }
        FanArrangement? FanArrangement { get; set; }
    }
}
