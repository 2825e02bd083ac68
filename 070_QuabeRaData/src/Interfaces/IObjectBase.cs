/*
 * Basic key handling: read or assign the key and check whether the object is new.
 */
namespace QuabeRa.Data.Interfaces {
    public interface IObjectBase {
        object GetKey();

        void SetKey(object key);

        bool IsNew();
    }
}
