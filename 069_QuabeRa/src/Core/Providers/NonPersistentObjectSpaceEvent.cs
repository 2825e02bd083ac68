/*
 * Carries one NonPersistentObjectSpace, set once in the constructor and read-only to callers
 * because its setter is private.
 */
#region

using DevExpress.ExpressApp;

#endregion

namespace QuabeRa.Core.Providers
{
    public class NonPersistentObjectSpaceEvent
    {
        public NonPersistentObjectSpaceEvent(NonPersistentObjectSpace objectSpace)
        {
            ObjectSpace = objectSpace;
        }

        public NonPersistentObjectSpace ObjectSpace { get; private set; }
    }
}
