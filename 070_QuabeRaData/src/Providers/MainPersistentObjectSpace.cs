/*
 * XPObjectSpace subclass that adds IObjectSession to its interfaces. It has no members of its own,
 * and its constructor passes every argument to XPObjectSpace.
 */
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.DC;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Data.Providers
{
    public class MainPersistentObjectSpace : XPObjectSpace, IObjectSession
    {
        public MainPersistentObjectSpace(ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource, CreateUnitOfWorkHandler createUnitOfWorkDelegate) : base(typesInfo, xpoTypeInfoSource, createUnitOfWorkDelegate)
        {
        }
    }
}
