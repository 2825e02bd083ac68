using System;


namespace CydeRex.Common
{
    //   Instruct the auto-regiester to include file importer classes.
    //   To mark a file importer so that it will automatically register when
    //   using the FileImporterController, add the FileImporter attribute
    //   to class definition.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class FileImporterAttribute : Attribute
    {
    }
}
