/*
 * Connects a NonPersistentObjectSpace to remote API services. When the space asks for objects of
 * an IApiObject type, the service registered in ApiServiceRepository for that type supplies them.
 * On commit, each modified API object is deleted, created or updated through its session. The
 * constructor subscribes to the space's events and the Disposed handler removes the fetch and
 * commit handlers, so an instance is tied to the one space it was given. Wait-form events are sent
 * around the remote calls.
 */
namespace QuabeRa.Core.NonPersistent
{
    using DevExpress.ExpressApp;
    using System;

    using Core;
    using Core.Interfaces;
    using Events;
    using Utils;
    using Utils.Events;
    using Utils.Extensions;
    using IApiSession = QuabeRa.Data.Interfaces.IApiSession;

    public class NonPersistentService
    {
        NonPersistentObjectSpace os;
        public NonPersistentService(NonPersistentObjectSpace os)
        {
            this.os = os;
            os.ObjectsGetting += new EventHandler<ObjectsGettingEventArgs>(ObjectsGetting);
            os.Committing += new EventHandler<System.ComponentModel.CancelEventArgs>(Committing);
            os.Disposed += Os_Disposed;
        }

        protected virtual void Committing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (var newObject in os.ModifiedObjects)
            {
                // Objects of other types in ModifiedObjects are ignored by this handler.
                if (newObject.GetType().InheritsOrImplements(typeof(IApiObject)))
                {
                    // A wait form is shown for each API object and closed in the finally block, so
                    // it closes even when a session call throws and aborts the commit.
                    EventPublisher.SendEvent(new ShowWaitFormEvent());
                    try
                    {
                        var apiObject = (IApiObject)newObject;
                        // Deletion is checked before newness, so a new object that was deleted
                        // goes to DeleteObject if it has a session.
                        if (os.IsDeletedObject(newObject))
                        {
                            if (apiObject.Session != null)
                            {
                                apiObject.Session.DeleteObject(apiObject);
                            }
                        }
                        else if (apiObject.IsNew())
                        {
                            // A new object without a session gets one from the service registered
                            // for its type. A null session stops the whole commit with an
                            // exception.
                            if(apiObject.Session == null)
                            {
                                IApiSession session = ApiServiceRepository.GetService(apiObject.GetType()).GetSession(apiObject.GetType());
                                if(session == null)
                                {
                                    throw new Exception("A error occured while trying to retrieve object service.");
                                }
                                apiObject.Session = session;
                            }
                            (apiObject.Session.CreateObject(apiObject) as IApiObject).Clone(apiObject);
                        }
                        else
                        {
                            (apiObject.Session.UpdateObject(apiObject) as IApiObject).Clone(apiObject);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        EventPublisher.SendEvent(new CloseWaitFormEvent());
                    }
                }
            }
        }

        protected virtual void ObjectsGetting(object sender, ObjectsGettingEventArgs e)
        {
            if (e.ObjectType.InheritsOrImplements(typeof(QuabeRa.Core.Interfaces.IApiObject)))
            {
                // Types without a registered service are left alone, and e.Objects stays unset.
                var service = ApiServiceRepository.GetService(e.ObjectType);
                if (service != null)
                {
                    try
                    {
                        e.Objects = service.GetObjects(e.ObjectType);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // A close event is sent after the fetch, whether or not it succeeded.
                        EventPublisher.SendEvent(new CloseWaitFormEvent());
                    }
                }
            }
        }

        private void Os_Disposed(object sender, EventArgs e)
        {
            // Removing new delegates built from the same methods detaches the handlers, because
            // delegate equality compares the target and the method.
            this.os.ObjectsGetting -= new EventHandler<ObjectsGettingEventArgs>(ObjectsGetting);
            this.os.Committing -= new EventHandler<System.ComponentModel.CancelEventArgs>(Committing);
        }
    }
}
