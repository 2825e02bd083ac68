/*
 * Binds the generic form library service to RestFormObject, so this library loads, stores and
 * clones only REST form objects.
 */
using System.Windows.Forms;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Model.Interfaces;
using QuabeRa.Model.Services;
using QuabeRa.Utils;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Model.Services
{
	public class RestFormLibraryService : FormLibraryService<RestFormObject>
    {
        public RestFormLibraryService(ISchemaViewModel schemaViewModel)
                :base(schemaViewModel)
        { }
    }
}
