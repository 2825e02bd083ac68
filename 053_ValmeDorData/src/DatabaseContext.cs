/*
 * Opens a SQLite file that sits beside the executing assembly, read-only, through Entity Framework
 * 6, and exposes its tables as DbSets. The constructor finds the file, builds the connection and
 * turns off database initialization. OnModelCreating then controls how entity types map to table
 * names.
 */
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ValmeDor.Data
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration.Conventions;

    public class DatabaseContext : DbContext
    {
        /// <summary>
        /// Passing true makes the context own the connection and dispose it with itself.
        /// Pooling=false means no pooled connection stays open on the file once the context is
        /// done.
        /// </summary>
        public DatabaseContext()
            : base(new SQLiteConnection() { ConnectionString = new SQLiteConnectionStringBuilder() {
                DataSource = GetDatabaseFile(), ReadOnly = true, Pooling = false }.ConnectionString}, true)
        {
            // A null initializer stops EF from creating or checking the schema, so the file's
            // existing tables are used as they are.
            Database.SetInitializer<DatabaseContext>(null);
        }

        /// <summary>
        /// Runs inside the base constructor argument, before the context exists. A missing file
        /// shows a message box and then throws FileNotFoundException, so construction fails.
        /// </summary>
        static string GetDatabaseFile()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string filename = Path.Combine(Path.GetDirectoryName(assembly.Location), "DefaultsDB.sqlite");
            if (File.Exists(filename))
            {
                return filename;
            }
            else
            {
                MessageBox.Show("Cannot find database file " + filename);
                throw new FileNotFoundException("Cannot find database file", filename);
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, EF6 would look for pluralized table names; CodeMaterial, for example,
            // would map to CodeMaterials instead of CodeMaterial.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            base.OnModelCreating(modelBuilder);
        }

        public virtual DbSet<FlangeTempPressRating> FlangeTempPressRatings { get; set; }
        public virtual DbSet<AnsiFlangeWt> AnsiFlangeWt { get; set; }
        public virtual DbSet<B36_10PipeSchedule> B36_10PipeSchedule { get; set; }
        public virtual DbSet<ModulusOfElasticity> ModulusOfElasticity { get; set; }
        public virtual DbSet<PipePrefabUnitRateSize> PipePrefabUnitRateSize { get; set; }
        public virtual DbSet<TemaAnsiBolting> TemaAnsiBoltings { get; set; }
        public virtual DbSet<CodeMaterial> CodeMaterials { get; set; }
        public virtual DbSet<AnsiFlange> AnsiFlanges { get; set; }
        public virtual DbSet<TableG> TableGs { get; set; }
        public virtual DbSet<TableY1> TableY1 { get; set; }
        public virtual DbSet<ThermalExpansionCoefficient> ThermalExpansionCoefficients { get; set; }
        public virtual DbSet<ForgedNozzleItem> ForgedNozzles { get; set; }
        public virtual DbSet<ExternalPressureChartRow> ExternalPressureChartRows { get; set; }
    }
}
