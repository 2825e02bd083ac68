using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Fabrication;

namespace ValmeDor.ViewModels
{
    public partial class ShopConfigurationViewModel
    {
        /// <summary>
        /// Replaces the alloy factor groups with the program's built-in groups (008's
        /// DefaultPFactors), the "All Other Alloys" fallback group included.
        /// </summary>
        public void ResetPFactorsToDefault()
        {
            PFactorGroups.Clear();
            foreach (var group in DefaultPFactors.GenerateInternalPFactorGroups())
            {
                var viewModel = new PFactorGroupViewModel();
                CopyProperties(group, viewModel);
                viewModel.PNumberList = new List<string>(group.PNumberList);
                PFactorGroups.Add(viewModel);
            }
        }

        /// <summary>
        /// Replaces the operations with the default operations of every entity of this
        /// configuration's exchanger type (008's Entities.GetDefaultOperations).
        /// </summary>
        public void ResetOperationsToDefault()
        {
            Operations.Clear();
            foreach (var operation in Entities.GetDefaultOperations(Type))
            {
                var viewModel = new OperationViewModel();
                CopyProperties(operation, viewModel);
                Operations.Add(viewModel);
            }
        }

        /// <summary>Copies every public readable and writable property declared on T.</summary>
        private static void CopyProperties<T>(T from, T to)
        {
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                property.SetValue(to, property.GetValue(from));
            }
        }
    }
}
