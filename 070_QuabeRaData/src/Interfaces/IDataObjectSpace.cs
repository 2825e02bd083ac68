/*
 * Extends an XAF object space with its underlying XPO Session, either overall or per object type.
 */
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using System;

namespace QuabeRa.Data.Interfaces {
   public interface IDataObjectSpace : IObjectSpace, IDisposable {

      Session GetSession(Type objectType);
      Session Session { get; }

   }
}
