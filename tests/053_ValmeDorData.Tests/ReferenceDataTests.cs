using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using ValmeDor.Data;
using Xunit;

namespace ValmeDor.Data.Tests
{
    /// <summary>
    /// Reads DefaultsDB.sqlite through DatabaseContext the way 008's RefData.InitializeLists reads it: the SQLite
    /// configuration set once, every table fetched with AsNoTracking and keyed as RefData keys it.
    /// </summary>
    public class ReferenceData
    {
        public Dictionary<double, TemaAnsiBolting> Bolting { get; }
        public Dictionary<int, CodeMaterial> CodeMaterials { get; }
        public List<TableY1> TableY1 { get; }
        public List<AnsiFlange> AnsiFlanges { get; }
        public List<FlangeTempPressRating> Ratings { get; }
        public List<B36_10PipeSchedule> Pipes { get; }
        public Dictionary<int, ModulusOfElasticity> Modulus { get; }
        public List<PipePrefabUnitRateSize> PrefabRates { get; }
        public List<ThermalExpansionCoefficient> ThermalExpansion { get; }
        public List<TableG> TableG { get; }
        public Dictionary<string, List<ExternalPressureChartRow>> Charts { get; }

        public ReferenceData()
        {
            DbConfiguration.SetConfiguration(new SQLiteConfiguration());
            using (var db = new DatabaseContext())
            {
                db.Configuration.AutoDetectChangesEnabled = false;
                Bolting = db.TemaAnsiBoltings.AsNoTracking().ToDictionary(x => x.BoltDiameter);
                CodeMaterials = db.CodeMaterials.AsNoTracking().ToArray().ToDictionary(x => (int)x.material_id.Value);
                TableY1 = db.TableY1.AsNoTracking().Where(x => x.Spec_No != "...").ToList();
                AnsiFlanges = db.AnsiFlanges.AsNoTracking().ToList();
                Ratings = db.FlangeTempPressRatings.AsNoTracking().ToList();
                Pipes = db.B36_10PipeSchedule.AsNoTracking().ToList();
                Modulus = db.ModulusOfElasticity.AsNoTracking().ToDictionary(x => x.ModulusId);
                PrefabRates = db.PipePrefabUnitRateSize.AsNoTracking().ToList();
                ThermalExpansion = db.ThermalExpansionCoefficients.AsNoTracking().ToList();
                TableG = db.TableGs.AsNoTracking().ToList();
                var charts = db.ExternalPressureChartRows.AsNoTracking().ToList();
                Charts = charts.Select(x => x.Chart).Distinct().ToDictionary(name => name, name => charts.Where(x => x.Chart == name).ToList());
            }
        }
    }

    public class ReferenceDataTests : IClassFixture<ReferenceData>
    {
        private readonly ReferenceData data;

        public ReferenceDataTests(ReferenceData data)
        {
            this.data = data;
        }

        [Fact]
        public void TheDefaultCarbonSteelAndStainlessMaterialsReadWithTheirStressesAndCharts()
        {
            // The part ids of the default "Carbon Steel", "SS 304/304L" and "SS 316/316L" material sets and B7 bolting.
            var ids = new[] { 8283, 8280, 8407, 8397, 8355, 9166, 9155, 9161, 9151, 9180, 8972, 8963, 8967, 8960, 8978, 11961, 11960, 11955 };
            foreach (var id in ids)
            {
                var material = data.CodeMaterials[id];
                Assert.True(material.d_20_to_100 > 0, $"{id} has no allowable stress");
                Assert.True(double.Parse(material.Limits_VIII_1) >= 1000);
                Assert.True(string.IsNullOrEmpty(material.Ext_Press_Chart_No) || data.Charts.ContainsKey(material.Ext_Press_Chart_No));
                // RefData's yield lookup finds the Table Y-1 row by spec, grade, UNS number and yield strength.
                Assert.Contains(data.TableY1, y => y.Spec_No == material.Spec_No && y.Type_Grade == material.Type_Grade
                    && y.Alloy_Desig_UNS_No == material.Alloy_Desig_UNS_No && y.Min_Yield_Strength == material.Min_Yield_Strength);
            }

            var plate = data.CodeMaterials[8407];
            Assert.Equal("SA-516-70", plate.MaterialSpec);
            Assert.Equal("SA-240-304", data.CodeMaterials[9161].MaterialSpec);
            Assert.Equal(new[] { 0, 9 }, data.Modulus.Keys.OrderBy(x => x));
            Assert.Equal(29.4, data.Modulus[0].Temp70);
            Assert.Contains(data.ThermalExpansion, x => x.Alloy_ID == 1 && x.Type == "B");
            Assert.Contains(data.ThermalExpansion, x => x.Alloy_ID == 10 && x.Type == "B");
        }

        [Fact]
        public void StressTableNotesAreBuiltFromTheNotesAndPageOfEachRowAsItIsRead()
        {
            // The page_no setter reads Notes, so the notes only stand if the row's Notes is set first.
            var weldedTube = data.CodeMaterials[8283];
            Assert.False(weldedTube.IsNonFerrous);
            Assert.Contains(weldedTube.StressTableNotes, n => n.Number == "G3");
            Assert.Equal("G24", weldedTube.StressFactorIncludedNote?.Number);
            Assert.Equal(750, weldedTube.GetTimeDependantTemp());

            var seamlessTube = data.CodeMaterials[8280];
            Assert.Null(seamlessTube.StressFactorIncludedNote);
        }

        [Fact]
        public void PipeFlangeAndBoltTablesAnswerTheLookupsTheCalculationsMake()
        {
            // NozzleReinforcementCodeCalcs: the STD pipe of NPS 4; Flange: the NPS whose OD matches a cylinder's.
            var std4 = data.Pipes.First(x => x.Schedule == "STD" && x.NPS_Double > 3.75 && x.NPS_Double < 4.25);
            Assert.Equal(4.026, std4.ID.Value, 3);
            Assert.Equal(0.237, std4.Thickness.Value, 3);
            Assert.Equal(12.0, data.Pipes.First(x => System.Math.Abs(x.OD.Value - (12.0 + 2 * 0.375)) < 0.1).NPS_Double);

            Assert.Single(data.AnsiFlanges, x => x.NPS == 6 && x.Rating == "300");
            var group11 = data.Ratings.Where(x => x.MaterialGroup == "1.1").OrderBy(x => x.Temp).ToList();
            Assert.Equal(100, group11.First().Temp);
            Assert.Equal(285, group11.First().Class150);
            Assert.All(new[] { "1.1", "2.1", "2.2" }, g => Assert.Contains(data.Ratings, x => x.MaterialGroup == g));

            Assert.Equal(0.551, data.Bolting[1.0].RootArea.Value, 3);
            Assert.NotNull(data.PrefabRates.Find(x => x.NPS >= 48));
        }

        [Fact]
        public void ExternalPressureChartsAndTableGAreOrderedForTheirLogLogInterpolation()
        {
            // ExternalPressureCodeCalc interpolates the rows in the order they are read, so each curve must rise in A.
            foreach (var chart in data.Charts.Values)
            {
                foreach (var curve in chart.GroupBy(x => x.Temp))
                {
                    var a = curve.Select(x => x.A).ToList();
                    Assert.Equal(a.OrderBy(x => x), a);
                    var first = curve.First();
                    Assert.InRange(first.B, first.A * first.E.Value / 2 - 1, first.A * first.E.Value / 2 + 1);
                }
            }
            foreach (var curve in data.TableG.GroupBy(x => x.Do_T_ratio))
            {
                var l = curve.Select(x => x.L_Do_ratio).ToList();
                Assert.Equal(l.OrderBy(x => x), l);
            }
            // A long cylinder's factor A is 1.1 / (Do/t)^2.
            Assert.Equal(1.1 / (100.0 * 100.0), data.TableG.Single(x => x.Do_T_ratio == 100 && x.L_Do_ratio == 50).A, 6);
        }
    }
}
