/*
 * Abstract base that fixes the Id and default name shared by each exchanger type's
 * equipment-setting item.
 */
namespace ValmeDor.Calc.Installation
{
    public abstract class EquipmentSetting : InstallationSummaryItem
    {
        public override string Id { get { return "8a3393f6-7e87-4d05-9867-7d8fea37d49c"; } }

        public override string Name { get; set; } = "Equipment Setting";
    }
}
