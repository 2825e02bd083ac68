// Stand-in for VistaDB, which no registry serves: fills DataTables from a VistaDBCommand.
using System.Data.Common;

namespace VistaDB.Provider
{
    public class VistaDBDataAdapter : DbDataAdapter
    {
        public VistaDBDataAdapter()
        {
        }

        public new VistaDBCommand SelectCommand
        {
            get { return (VistaDBCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
