/*
 * Minimal main form contract: caption text plus Show and Close methods.
 */
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{    
    public interface IMainForm
    {
        string Text { get; set; }        
        void Show();
        void Close();
    }
}
