/*
 * Object contract that redeclares ApiSession with the IApiSession type and adds two Clone forms.
 */
namespace QuabeRa.Data.Interfaces {
    public interface IApiObject : IObjectBase {
        new IApiSession ApiSession { get; set; }

        void Clone(IApiObject apiObject);

        new object Clone();
    }
}
