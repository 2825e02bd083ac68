/*
 * When the application's main window closes, this controller opens a new object space, purges
 * deleted objects from the database and commits. The handler is attached in OnActivated and runs
 * from the window's Closing event. Errors from attaching and from purging are swallowed, so the
 * window always closes.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;

namespace QuabeRa.Builder.Core.Controller
{
     public class WindowCloseController : WindowController
     {
          private IContainer components = null;

          protected override void Dispose(bool disposing)
          {
               if (disposing && (components != null))
               {
                    components.Dispose();
               }
               base.Dispose(disposing);
          }
          #region Init
          private void InitializeComponent()
          {
               components = new System.ComponentModel.Container();
          }

          /// <summary>
          /// Initializes the default of the WindowCloseController class.
          /// </summary>
          public WindowCloseController()
          {
               // The InitializeComponent() call is required for Visual Studio Windows Forms designer support.
               InitializeComponent();
               RegisterActions(components);
               // The controller activates only for the main window, so purging happens once, when
               // the application's main window closes.
               this.TargetWindowType = WindowType.Main;

          }

          protected override void OnActivated()
          {
               base.OnActivated();
               // Window is cast to WinWindow to reach its Closing event, and the catch below
               // ignores any failure.
               try
               {
                    ((WinWindow)Window).Closing += new CancelEventHandler(WindowController1_Closing);

               }
               catch (Exception)
               {
               }

          }

          #endregion
          void WindowController1_Closing(object sender, CancelEventArgs e)
          {
               try
               {
                    // A fresh object space is used, so other views' pending edits are not
                    // committed by this step.
                    using (ObjectSpace os = (ObjectSpace)Application.CreateObjectSpace())
                    {
                         // PurgeDeletedObjects physically removes objects that are only marked
                         // deleted, and CommitChanges writes that result.
                         os.Session.PurgeDeletedObjects();
                         os.CommitChanges();
                    }

               }
               catch (Exception)
               {
               }
          }
     }
}
