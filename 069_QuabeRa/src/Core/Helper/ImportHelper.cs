/*
 * Imports rows from a delimited text file into database objects of one class. A template gives the
 * delimiter, the header flag, error handling, column-to-property mappings and, for updates, a map
 * from row index to record key. GetFileContent must run first: it loads the file, sets Columns and
 * fills an in-memory table of string cells. CreateObject then reads one row of that table and
 * returns a new or existing object with its mapped properties converted from text. With
 * UpdateRecords set, the template's record map is extended or corrected as rows are imported.
 */
using Chilkat;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.BusinessObjects;
using System.Reflection;
using QuabeRa.Data;
using System.ComponentModel;
using QuabeRa.Data.Interfaces;
using QuabeRa.Proxies;

namespace QuabeRa.Core.Helper
{
    public class ImportHelper : IDisposable
    {
        private Type classType;
        private Session dbSession;
        private DataTable fileContent;
        private PropertyInfo[] classProps;
        private string filePath;
        private IImportTemplate template;
        private List<string> columns;
        private bool cancelClicked;
        /// <summary>
        /// The cell data is read through the CsvFile created in GetFileContent, not through this
        /// field.
        /// </summary>
        private Csv csv = new Csv();

        public ImportHelper(XPClassInfo classInfo, Session session) : this(classInfo.ClassType, session)
        { }

        /// <summary>
        /// Starts with a fresh template created in the given session, recording the class by its
        /// assembly-qualified name.
        /// </summary>
        public ImportHelper(Type type, Session session)
        {
            classType = type;
            dbSession = session;
            this.template = new ImportTemplateObject(session);
            this.template.ClassType = classType.AssemblyQualifiedName;
            // GetProperties() returns the public properties; SetProperty looks mapped names up in
            // this array.
            classProps = classType.GetProperties();
        }

        /// <summary>
        /// This constructor takes an existing template and does not set dbSession.
        /// </summary>
        public ImportHelper(Type type, IImportTemplate importTemplate)
        {
            classType = type;
            template = importTemplate;
            classProps = classType.GetProperties();
        }

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        public IImportTemplate Template
        {
            get { return template; }
            // Assigns only when the new template differs from the current one.
            private set
            {
                if (template != value)
                    template = value;
            }
        }

        /// <summary>
        /// Null until GetFileContent (through GetFileColumns) has loaded a file.
        /// </summary>
        public List<string> Columns { get { return columns; } }

        public bool CancelClicked
        {
            get { return cancelClicked; }
            set { cancelClicked = value; }
        }

        public void InitializeTemplate(IImportTemplate template)
        {
            Template = template;
        }

        /// <summary>
        /// Reads every row and every column into string cells and returns the table; returns null
        /// if CancelClicked is set between rows.
        /// </summary>
        public DataTable GetFileContent(IProgress<int> progressReport = null)
        {
            using (var file = new CsvFile())
            {
                InitializeCsvFile(file);

                fileContent = new DataTable();
                foreach (var item in Columns)
                {
                    fileContent.Columns.Add(item, typeof(string));
                }
                int rows = file.RowCount();

                for (int r = 0; r <= rows - 1; r++)
                {
                    // Cancellation is checked once per row, so a row in progress is finished
                    // before it takes effect.
                    if (CancelClicked)
                    {
                        return null;
                    }
                    List<string> rowValues = new List<string>();
                    for (int c = 0; c <= fileContent.Columns.Count - 1; c++)
                    {
                        try
                        {
                            rowValues.Add(file.GetCellValue(r, c));
                        }
                        catch (Exception ex)
                        {
                            // With ByPassErrors on, a cell that cannot be read becomes an empty
                            // string, which SetProperty later skips, so that property keeps its
                            // default.
                            if (!template.ByPassErrors)
                                throw ex;
                            rowValues.Add(string.Empty);
                        }
                    }
                    fileContent.Rows.Add(rowValues.ToArray());

                    // Reports the percentage of rows done before this one, using integer division:
                    // row 50 of 200 gives 5000 / 200 = 25.
                    if (progressReport != null)
                        progressReport.Report((r * 100) / rows);
                }
            }
            return fileContent;
        }

        public object CreateObject(int indexRow)
        {
            return GetObject(indexRow);
        }

        /// <summary>
        /// Needs GetFileContent to have run, because it reads from fileContent by row index.
        /// </summary>
        private object GetObject(int indexRow)
        {
            object databaseObject;
            if (template.UpdateRecords)
                databaseObject = GetExistingObject(indexRow, dbSession);
            else
                databaseObject = GetNewObject();

            foreach (var map in template.PropertyMaps)
            {
                // map.Index is a column position in the loaded table, not a column name.
                var value = fileContent.Rows[indexRow][map.Index].ToString();
                SetProperty(databaseObject, map.PropertyName, value);
            }
            return databaseObject;
        }

        private void SetProperty(object item, string propertyName, string value)
        {
            // The name match is case-sensitive and unmatched names are ignored; empty values never
            // overwrite the property.
            var classProp = classProps.FirstOrDefault(c => c.Name == propertyName);
            if (classProp != null && !string.IsNullOrEmpty(value))
            {
                var converter = TypeDescriptor.GetConverter(classProp.PropertyType);
                // ConvertFromString throws if the text does not fit the property type, for example
                // "abc" for an int.
                classProp.SetValue(item, converter.ConvertFromString(value));
            }
        }

        /// <summary>
        /// Matches a file row to a stored object by row position. A known row whose key finds
        /// nothing gets a new object and its key is rewritten; an unknown row gets a new object and
        /// a new map entry.
        /// </summary>
        private object GetExistingObject(int index, Session session)
        {
            IDatabaseObject existingObject = null;
            var record = template.Records.FirstOrDefault(c => c.Index == index);
            if (record != null)
            {
                // RecordId must be a valid Guid string, or the Guid constructor throws
                // FormatException.
                existingObject = session.GetObjectByKey(classType, new Guid(record.RecordId)) as IDatabaseObject;
                if (existingObject == null)
                {
                    existingObject = GetNewObject();
                    record.RecordId = ((IObjectBase)existingObject).GetKey().ToString();
                }
            }
            else
            {
                existingObject = GetNewObject();
                template.Records.Add(new RecordMap()
                {
                    Index = index,
                    RecordId = ((IObjectBase)existingObject).GetKey().ToString()
                });
            }
            return existingObject;
        }

        private IDatabaseObject GetNewObject()
        {
            // The class must have a constructor that takes the session as its single argument.
            return Activator.CreateInstance(classType, dbSession) as IDatabaseObject;
        }

        private void InitializeCsvFile(CsvFile file)
        {
            file.HasColumnNames = template.HasColumns;
            file.Delimiter = template.Delimiter;
            file.LoadFile(FilePath);

            GetFileColumns(file);
        }

        private void GetFileColumns(CsvFile file)
        {
            columns = new List<string>();
            // Without a header row, the column names are taken from the cells of the first row.
            for (int c = 0; c <= file.ColumnCount() - 1; c++)
            {
                string columnName = "";
                if (file.HasColumnNames)
                    columnName = file.GetColumnName(c);
                else
                    columnName = file.GetCellValue(0, c);
                columns.Add(columnName);
            }
        }

        public void Dispose()
        {
            if (fileContent != null)
                fileContent.Dispose();
        }
    }
}
