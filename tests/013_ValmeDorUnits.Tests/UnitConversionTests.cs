using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Units;
using Xunit;

namespace ValmeDor.Units.Tests
{
    /// <summary>A view model's values, linked to controllers by property name as 007's view models link them.</summary>
    public class Values
    {
        public double? Temperature { get; set; }
        public double? Thickness { get; set; }
        public double? Pressure { get; set; }
        public double? Weight { get; set; }
        public double? PricePerWeight { get; set; }
        public double? NozzleSize { get; set; }
    }

    public class UnitConversionTests
    {
        static UomController Linked(Values values, UomGroup group, string property)
        {
            return new UomController(group, property) { LinkedObjects = new object[] { values } };
        }

        [Fact]
        public void SwitchingToSiAndBackConvertsTheLinkedValuesAndRestoresThem()
        {
            var values = new Values { Temperature = 212, Thickness = 0.5, Pressure = 150, Weight = 1000 };
            var controllers = new[]
            {
                Linked(values, UomGroup.Temperature, nameof(Values.Temperature)),
                Linked(values, UomGroup.Thickness, nameof(Values.Thickness)),
                Linked(values, UomGroup.DeltaP, nameof(Values.Pressure)),
                Linked(values, UomGroup.Mass, nameof(Values.Weight)),
            };
            var usd = new Currency("USD - US Dollar", 1, "USD");

            foreach (var c in controllers) c.SetUomSystem(new UnitConversionArgs(UomRepository.SI, usd));

            Assert.Equal("°C", controllers[0].ToString());
            Assert.Equal(100.0, values.Temperature.Value, 4);
            Assert.Equal("mm", controllers[1].ToString());
            Assert.Equal(12.7, values.Thickness.Value, 9);
            Assert.Equal("bar", controllers[2].ToString());
            Assert.Equal(10.342, values.Pressure.Value, 3);
            Assert.Equal("kg", controllers[3].ToString());
            Assert.Equal(453.597, values.Weight.Value, 6);

            foreach (var c in controllers) c.SetUomSystem(new UnitConversionArgs(UomRepository.US, usd));

            Assert.Equal(212.0, values.Temperature.Value, 9);
            Assert.Equal(0.5, values.Thickness.Value, 9);
            Assert.Equal(150.0, values.Pressure.Value, 9);
            Assert.Equal(1000.0, values.Weight.Value, 9);
        }

        [Fact]
        public void APricePerWeightFollowsBothTheCurrencyRateAndTheWeightUnit()
        {
            var values = new Values { PricePerWeight = 10 };
            var controller = Linked(values, UomGroup.PricePerMass, nameof(Values.PricePerWeight));
            var usd = new Currency("USD - US Dollar", 1, "USD");
            controller.SetUomSystem(new UnitConversionArgs(UomRepository.US, usd));

            controller.SetUomSystem(new UnitConversionArgs(UomRepository.SI, new Currency("EUR - Euro", 0.9, "EUR")));

            Assert.Equal("EUR/kg", controller.ToString());
            Assert.Equal(10 * 2.20462 * 0.9, values.PricePerWeight.Value, 9);
        }

        [Fact]
        public void NominalPipeSizesSwitchBetweenNpsAndDnThroughTheStandardTable()
        {
            var values = new Values { NozzleSize = 4 };
            var controller = Linked(values, UomGroup.NominalPipeSize, nameof(Values.NozzleSize));

            controller.SetUomSystem(new UnitConversionArgs(UomRepository.SI, null));

            Assert.Equal("DN", controller.ToString());
            Assert.Equal(100.0, values.NozzleSize);
            Assert.Contains(100.0, controller.DropDownItems());
        }

        [Fact]
        public void DropDownItemsKeptInUsUnitsAreOfferedInTheActiveUnit()
        {
            var controller = new UomController(UomGroup.VacuumPressure, "ShellVacuumPressure", "ChannelVacuumPressure", ddl: new List<double> { 0, 7.5, 15 });
            Assert.Equal(new List<double> { 0, 7.5, 15 }, controller.DropDownItems());

            controller.SwitchUom(UomRepository.GetUnitOfMeasure(UomGroup.Pressure, UomRepository.SI, null), false);

            Assert.Equal(new List<double> { 0, 0.517, 1.034 }, controller.DropDownItems());
        }

        [Fact]
        public void ASystemOtherThanTheThreeSharedOnesIsRefused()
        {
            Assert.Throws<InvalidOperationException>(() => UomRepository.GetUnitOfMeasure(UomGroup.Length, new UomSystem("Imperial"), null));
        }

        [Fact]
        public void ACostPerDayAndAMomentOfInertiaConvertIntoTheOtherUnitsOfTheirGroups()
        {
            var usd = new Currency("USD - US Dollar", 1, "USD");
            var costPerTime = new UomController("CostPerTime", UomGroup.BatchVolumeCost);
            var perHour = UomRepository.GetUnitOfMeasuresList(UomGroup.BatchVolumeCost, usd).Single(u => u.DisplayText == "currency/hour");
            var momentOfInertia = new UomController(UomGroup.MomentOfInertia, "I", "IP", "KAB", "KCD");

            Assert.Equal(10.0, costPerTime.ConvertValue(240, perHour).Value, 9);
            Assert.Equal(416231.4256, momentOfInertia.ConvertValue(1, UomRepository.GetUnitOfMeasure(UomGroup.MomentOfInertia, UomRepository.SI, null)).Value, 4);
        }

        [Fact]
        public void AControllerWithoutDropDownItemsOffersNoneInSiUnits()
        {
            var controller = Linked(new Values { Pressure = 150 }, UomGroup.Pressure, nameof(Values.Pressure));

            controller.SetUomSystem(new UnitConversionArgs(UomRepository.SI, null));

            Assert.Null(controller.DropDownItems());
        }
    }
}
