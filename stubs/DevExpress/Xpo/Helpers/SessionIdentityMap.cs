// Stand-in for DevExpress, which no registry serves: registers an object a session built itself under its key, so the
// session's lookups of loaded objects find it.
namespace DevExpress.Xpo.Helpers
{
    public static class SessionIdentityMap
    {
        public static void RegisterObject(Session session, object theObject, object key)
        {
            session.SetKeyValue(theObject, key);
            if (!session.identityMap.Contains(theObject))
                session.identityMap.Add(theObject);
        }
    }
}
