/*
 * Binds the generic form library service to FormObject, so this library loads, stores and clones
 * plain form objects.
 */
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Model.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Model.Services
{
	public class BoFormLibraryService : FormLibraryService<FormObject>
    {
        public BoFormLibraryService(ISchemaViewModel schemaViewModel)
                :base(schemaViewModel)
        { }
    }
}
