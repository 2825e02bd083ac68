/*
 * Creates DevExpress object spaces, either general or for a given type, and exposes the provider
 * and the list of providers behind them.
 */
using DevExpress.ExpressApp;
using SD = System;
using System.Collections.Generic;

namespace QuabeRa.Data.Interfaces {
   public interface IApplicationObjectSpace {
      IObjectSpace CreateObjectSpace();
      IObjectSpace CreateObjectSpace(SD.Type type);
      IObjectSpaceProvider ObjectSpaceProvider { get; }
      IList<IObjectSpaceProvider> ObjectSpaceProviders { get; }
   }
}
