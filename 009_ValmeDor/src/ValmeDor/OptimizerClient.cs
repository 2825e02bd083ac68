/*
 * COM interfaces for driving an optimizer and reading a project's data. IOptimizerClient holds a
 * heat exchanger network object and exposes costing results and license state. It also offers
 * calls to initialize, show a dialog, run calculations, load a network file and dispose.
 * IOptimizerProject loads files and reads values by entity and attribute or by a match within a
 * collection.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ValmeDor
{
    [Guid("D0938C37-E0C3-4126-950E-51E2AFE348D5")]
    [ComVisible(true)]
    public interface IOptimizerClient
    {
        [DispId(0x60020000)]
        object HeatExchangerNetwork
        {
            // Marshaled as IDispatch in both directions, so COM callers pass and receive a
            // late-bindable automation object.
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [DispId(0x60020002)]
        CostingCalculationResults CostingCalculationResults
        {
            get;
        }
        [DispId(0x60020003)]
        bool IsLicensed
        {
            get;
        }
        [DispId(0x60020004)]
        string LicenseMessage
        {
            get;
        }
        /// <summary>
        /// The only settable property on this interface. Its getter and setter share DispId
        /// 0x60020005.
        /// </summary>
        [DispId(0x60020005)]
        bool ThrowExceptionOnError
        {
            get;
            set;
        }
        [DispId(0x60020007)]
        void CheckLicense();
        [DispId(0x60020008)]
        void Initialize();
        [DispId(0x60020009)]
        void ShowOptimizerDialog();
        [DispId(0x6002000A)]
        void RunCalculations();
        [DispId(0x6002000B)]
        void LoadXchangerSuiteNetworkFromFile(string file);
        [DispId(0x6002000C)]
        void Dispose();
    }

    [Guid("F6BA383D-1C0E-4E24-8BA9-554F54118678")]
    [ComVisible(true)]
    public interface IOptimizerProject
    {
        [DispId(0x60020002)]
        bool IsLicensed
        {
            get;
        }
        [DispId(0x60020003)]
        string LicenseMessage
        {
            get;
        }
        [DispId(0x60020004)]
        void LoadEOfile(string filename);
        [DispId(0x60020005)]
        void LoadHTRIfile(string filename);
        [DispId(0x60020006)]
        object GetValueFromEntity(string entityName, string attributeName);
        /// <summary>
        /// The parameters name the attribute to return, the collection to search, and an attribute
        /// and value to match. matchValue is object so that a caller can pass any VARIANT type.
        /// </summary>
        [DispId(0x60020007)]
        object QueryValueFromCollection(string attributeName, string collectionName, string matchAttributeName, object matchValue);
        /// <summary>
        /// Returns an ArrayList rather than a generic list, because COM cannot expose generic
        /// types. Its items are untyped objects.
        /// </summary>
        [DispId(0x0600200A)]
        ArrayList GetAllDataFields();
        [DispId(0x0600200B)]
        void ShowAllData();
    }
}
