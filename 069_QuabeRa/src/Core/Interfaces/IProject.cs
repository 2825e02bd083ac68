/*
 * Describes a project with a name, description, model text and a read-only list of forms that
 * grows through AddForm. GetNewForm has two overloads, one with no arguments and one that takes an
 * XPO Session, and the interface declares its own PropertyChanged event.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using System.ComponentModel;

namespace QuabeRa.Core.Interfaces
{
    public interface IProject : IDataObject
    {
        String ProjectName { get; set; }
        String ProjectDescription { get; set; }
        String Model { get; set; }
        IList<IForm> Forms { get; }

        void AddForm(IForm form);
        IForm GetNewForm();
        IForm GetNewForm(Session session);
        event PropertyChangedEventHandler PropertyChanged;
    }
}
