/*
 * An API object with a key that also stores its REST API account.
 */
namespace QuabeRa.Data.Interfaces {
   public interface IRestApiObject : IApiObject, IObjectBase {
      string RestApiAccount { get; set; }
   }
}
