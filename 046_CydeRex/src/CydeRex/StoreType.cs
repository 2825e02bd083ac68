/*
 * Kinds of store installation. No value is set explicitly, so the members are numbered from 0 in
 * declaration order: Unconfigured is 0 and the default, ChainStore 1, ChainHq 2, StandAloneStore
 * 3.
 */
namespace CydeRex
{
    public enum StoreType
    {
        Unconfigured,
        ChainStore,
        ChainHq,
        StandAloneStore,
        // Names that callers in other parts use and that no declared member stands for.
        A,
        /// <summary>
        /// Numbering continues in order after A, so inserting or moving a member here changes the
        /// number of every member after it.
        /// </summary>
        AceController,
        Agency,
        Analytix,
        CDCBase,
        Cash,
        Client,
        ClientServer,
        Convenience,
        DataWarehouse,
        DistributionCenter,
        EntStoreServer,
        EnterpriseRetail,
        FullService,
        Grocery,
        Host,
        Jda,
        Kiosk,
        Light,
        Main,
        MasterStore,
        Mobil,
        MultiStore,
        MultiStoreHq,
        MultipleDistributed,
        MultipleIntegral,
        ND,
        Neat,
        Normal,
        OperationsOffice,
        POS,
        PosManagerStore,
        Prem,
        RedProfile,
        Region,
        RegularOffice,
        SmartPOS,
        Standard,
        StoreSystem,
        Symelio,
        Warehouse,
        Wholesale,
        WriteOnly,
        Zaltevel
    }
}
