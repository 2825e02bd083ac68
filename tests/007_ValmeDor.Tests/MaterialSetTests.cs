using System;
using System.Linq;
using ValmeDor.ViewModels;
using Xunit;

namespace ValmeDor.Tests
{
    /// <summary>
    /// The material databases kept under the settings folder, each saved set read back at the next start.
    /// </summary>
    [Collection("ValmeDor program")]
    public class MaterialSetTests
    {
        /// <summary>
        /// A new custom database, saved again with every custom database (as a shop import saves them),
        /// then deleted: the next start does not read it back.
        /// </summary>
        [Fact]
        public void ADeletedCustomDatabaseStaysDeletedAfterASecondSave()
        {
            UiThread.Run(() =>
            {
                BehindLicenceStart.StartProgram();
                var repository = new MaterialSetRepository();
                var set = repository.CreateNewCustomMaterialSet("Test database", repository.MaterialSets[0].Id);
                repository.SaveAllCustomMaterialsToDisk();
                repository.DeleteMaterialSet(set.Id);

                Assert.DoesNotContain(new MaterialSetRepository().MaterialSets, x => x.Id == set.Id);
            });
        }
    }
}
