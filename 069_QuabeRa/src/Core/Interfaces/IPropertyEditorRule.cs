using System.Collections.Generic;
using DevExpress.Xpo;

namespace QuabeRa.Core.Interfaces
{
    /// <summary>
    /// A persisted owner of validation rules for a field editor.
    /// </summary>
    public interface IPropertyEditorRule : IDataObject
    {
        IList<IPropertyRule> Rules { get; }
        IPropertyRule GetNewRule();
        /// <summary>
        /// Creates the rule within the given XPO session.
        /// </summary>
        IPropertyRule GetNewRule(Session session);
        void AddRule(IPropertyRule rule);
        void RemoveRule(IPropertyRule rule);
    }
}
