/*
 * Caches engineering reference tables read from a database through Entity Framework in static
 * fields, and also holds two tube joint tables built in code. Each property getter checks its own
 * backing field and, when it is null, calls InitializeLists. That method fills every cached table
 * in one pass under a lock, then sets isInitialized so later calls return at once. The static
 * constructor runs before any of these getters, so it builds the joint tables and registers
 * ValmeDor.Data.SQLiteConfiguration before the first DatabaseContext is created. Callers share the
 * cached collections, and no getter copies them on read.
 */
using Aladdin.HASP;
using ValmeDor.Data;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Holds no instance state: all data lives in static fields that at most one successful
    /// InitializeLists call fills, since isInitialized is set only to true and never reset.
    /// </summary>
    public static class RefData
    {
        /// <summary>
        /// Keyed by BoltDiameter with exact double equality, so a lookup must use the same value
        /// stored in the table; a second row with the same diameter makes the load throw.
        /// </summary>
        private static Dictionary<double, TemaAnsiBolting> _temaAnsiBoltingList;
        /// <summary>
        /// Keyed by material_id converted to int, and holds every CodeMaterial row, including the
        /// rows that _codeMaterialList leaves out.
        /// </summary>
        private static Dictionary<int, CodeMaterial> _codeMaterials;
        private static List<FlangeTempPressRating> _flangeTempPressRatingList;
        private static List<B36_10PipeSchedule> _b3610PipeScheduleList;
        /// <summary>
        /// Keyed by ModulusId, and filled by a separate query from the one that fills
        /// _modulusOfElasticityList.
        /// </summary>
        private static Dictionary<int, ModulusOfElasticity> _modulusOfElasticity;
        private static List<PipePrefabUnitRateSize> _pipePrefabUnitRateSizeList;
        /// <summary>
        /// CodeMaterial rows whose Spec_No is not exactly "..."; a subset of the rows in
        /// _codeMaterials.
        /// </summary>
        private static List<CodeMaterial> _codeMaterialList;
        private static List<ModulusOfElasticity> _modulusOfElasticityList;
        private static List<AnsiFlange> _ansiFlanges;
        private static List<ThermalExpansionCoefficient> _thermalExpansionCoefficients;
        private static List<TableY1> _tableY1Materials;
        private static List<ForgedNozzleItem> _forgedNozzles;

        private static List<TableG> _tableG;
        /// <summary>
        /// Maps each distinct Chart value to all ExternalPressureChartRow rows with that value, in
        /// the order the query returned them.
        /// </summary>
        private static Dictionary<string, List<ExternalPressureChartRow>> _externalPressureCharts;

        /// <summary>
        /// Filled from IntermediateBoreNozzleCatalogItem.GetCatalog rather than from the database,
        /// but in the same InitializeLists pass.
        /// </summary>
        private static List<IntermediateBoreNozzleCatalogItem> _intermediateBoreNozzleCatalogItems;

        /// <summary>
        /// As with every lazy getter here, a null field triggers the full load of all tables, not
        /// just this one; after a successful load the check is false and the cached dictionary is
        /// returned directly.
        /// </summary>
        internal static Dictionary<string, List<ExternalPressureChartRow>> ExternalPressureCharts
        {
            get
            {
                if (_externalPressureCharts == null)
                {
                    InitializeLists();
                }
                return _externalPressureCharts;
            }
        }

        internal static Dictionary<double, TemaAnsiBolting> TemaAnsiBoltingList
        {
            get
            {
                if (_temaAnsiBoltingList == null)
                {
                    InitializeLists();
                }
                return _temaAnsiBoltingList;
            }
        }
        
        internal static Dictionary<int, CodeMaterial> CodeMaterials
        {
            get
            {
                if (_codeMaterials == null)
                {
                    InitializeLists();
                }
                return _codeMaterials;
            }
        }

        internal static List<TableY1> TableY1Materials
        {
            get
            {
                if (_tableY1Materials == null)
                {
                    InitializeLists();
                }
                return _tableY1Materials;
            }
        }
        
        /// <summary>
        /// Public and filtered, whereas the internal CodeMaterials dictionary also contains the
        /// rows whose Spec_No is "...".
        /// </summary>
        public static List<CodeMaterial> CodeMaterialList
        {
            get
            {
                if (_codeMaterialList == null)
                {
                    InitializeLists();
                }
                return _codeMaterialList;
            }
        }


        /// <summary>
        /// Built from _codeMaterialList, so it also excludes rows whose Spec_No is "...".
        /// </summary>
        private static List<CodeMaterial> _codeMaterialListForDiv1;

        /// <summary>
        /// A row with a null Limits_VIII_1 passes the != "NP" test in LINQ to Objects, so it
        /// appears in this list.
        /// </summary>
        public static List<CodeMaterial> CodeMaterialListForDiv1
        {
            get
            {
                if (_codeMaterialListForDiv1 == null)
                {
                    InitializeLists();
                }
                return _codeMaterialListForDiv1;
            }
        }

        internal static List<AnsiFlange> AnsiFlanges
        {
            get
            {
                if (_ansiFlanges == null)
                {
                    InitializeLists();
                }
                return _ansiFlanges;
            }
        }

        internal static List<TableG> TableG
        {
            get
            {
                if (_tableG == null)
                {
                    InitializeLists();
                }
                return _tableG;
            }
        }
        
        internal static List<FlangeTempPressRating> FlangeTempPressRatingList
        {
            get
            {
                if (_flangeTempPressRatingList == null)
                {
                    InitializeLists();
                }
                return _flangeTempPressRatingList;
            }
        }

        public static List<B36_10PipeSchedule> B36_10PipeScheduleList
        {
            get
            {
                if (_b3610PipeScheduleList == null)
                {
                    InitializeLists();
                }
                return _b3610PipeScheduleList;
            }
        }

        /// <summary>
        /// Dictionary form of the modulus table; ModulusOfElasticityList holds the same rows as a
        /// list for callers that scan rather than look up by ModulusId.
        /// </summary>
        internal static Dictionary<int, ModulusOfElasticity> ModulusOfElasticity
        {
            get
            {
                if (_modulusOfElasticity == null)
                {
                    InitializeLists();
                }
                return _modulusOfElasticity;
            }
        }

        public static List<ModulusOfElasticity> ModulusOfElasticityList
        {
            get
            {
                if (_modulusOfElasticityList == null)
                {
                    InitializeLists();
                }
                return _modulusOfElasticityList;
            }
        }

        public static List<ThermalExpansionCoefficient> ThermalExpansionCoefficients
        {
            get
            {
                if (_thermalExpansionCoefficients == null)
                {
                    InitializeLists();
                }
                return _thermalExpansionCoefficients;
            }
        }

        public static List<IntermediateBoreNozzleCatalogItem> IntermediateBoreNozzleCatalogItems
        {
            get
            {
                if (_intermediateBoreNozzleCatalogItems == null)
                {
                    InitializeLists();
                }
                return _intermediateBoreNozzleCatalogItems;
            }
        }

        internal static List<PipePrefabUnitRateSize> PipePrefabUnitRateSizeList
        {
            get
            {
                if (_pipePrefabUnitRateSizeList == null)
                {
                    InitializeLists();
                }
                return _pipePrefabUnitRateSizeList;
            }
        }

        internal static List<ForgedNozzleItem> ForgedNozzles
        {
            get
            {
                if (_forgedNozzles == null)
                {
                    InitializeLists();
                }
                return _forgedNozzles;
            }
        }

        /// <summary>
        /// Get-only auto-properties, so only the static constructor assigns them, and every caller
        /// gets the same List instance.
        /// </summary>
        public static List<ASMETubeJoint> UW20TubeJoints { get; }

        public static List<ASMETubeJoint> TableA2TubeJoints { get; }

        /// <summary>
        /// Guards InitializeLists; isInitialized is written only inside this lock and only after
        /// every table has loaded.
        /// </summary>
        private static readonly object initializationLock = new object();
        private static bool isInitialized = false;

        /// <summary>
        /// Runs once, before the first access to any static member, so the tube joint tables exist
        /// and SetConfiguration has been called before any getter can reach InitializeLists.
        /// </summary>
        static RefData()
        {
            // Eleven entries, types a through k, each with fixed fr_Test and fr_No_Test factors;
            // types a and b carry a null fr_No_Test, so code reading that field must handle null.
            UW20TubeJoints = new List<ASMETubeJoint>()
            {
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.a,
                    Description ="Welded only, total weld size (0.7af + ag) ≥ t",
                    Notes = "(4)",
                    fr_Test = 1,
                    fr_No_Test = null
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.b,
                    Description ="Welded only, total weld size (0.7af + ag) < t",
                    Notes = "(4)",
                    fr_Test = 0.7,
                    fr_No_Test = null
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.c,
                    Description ="Brazed, examined",
                    Notes = "(5)",
                    fr_Test = 1,
                    fr_No_Test = 0.8
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.d,
                    Description ="Brazed, not fully examined",
                    Notes = "(6)",
                    fr_Test = 0.5,
                    fr_No_Test = 0.4
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.e,
                    Description ="Welded, total weld size (0.7af + ag) ≥ t, and expanded",
                    Notes = "(3)",
                    fr_Test = 1,
                    fr_No_Test = 0.8
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.f,
                    Description ="Welded, total weld size (0.7af + ag) < t, and expanded, enhanced with two or more grooves",
                    Notes = "(3) (7) (8) (9) (10)",
                    fr_Test = 0.95,
                    fr_No_Test = 0.75
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.g,
                    Description ="Welded, total weld size (0.7af + ag) < t, and expanded, enhanced with single groove",
                    Notes = "(3) (7) (8) (9) (10)",
                    fr_Test = 0.85,
                    fr_No_Test = 0.65
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.h,
                    Description ="Welded, total weld size (0.7af + ag) < t, and expanded, not enhanced",
                    Notes = "(3) (7) (8)",
                    fr_Test = 0.7,
                    fr_No_Test = 0.5
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.i,
                    Description ="Expanded, enhanced with two or more grooves",
                    Notes = "(7) (8) (9) (10)",
                    fr_Test = 0.9,
                    fr_No_Test = 0.7
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.j,
                    Description ="Expanded, enhanced with single groove",
                    Notes = "(7) (8) (9) (10)",
                    fr_Test = 0.8,
                    fr_No_Test = 0.65
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.k,
                    Description ="Expanded, not enhanced",
                    Notes = "(7) (8)",
                    fr_Test = 0.6,
                    fr_No_Test = 0.5
                }
            };

            // Twelve entries: the same a through k as UW20TubeJoints plus b1, with their own
            // descriptions and factors; here b1 has a null fr_No_Test while c has 0, so null and
            // zero are separate cases for readers of the field.
            TableA2TubeJoints = new List<ASMETubeJoint>()
            {
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.a,
                    Description ="Welded only, a ≥ 1.4t",
                    Notes = "(3)",
                    fr_Test = 1,
                    fr_No_Test = 0.8
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.b,
                    Description ="Welded only, t ≤ a < 1.4t",
                    Notes = "(3)",
                    fr_Test = 0.7,
                    fr_No_Test =0.55
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.b1,
                    Description ="Welded only, a < t",
                    Notes = "(4)",
                    fr_Test = 0.7,
                    fr_No_Test = null
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.c,
                    Description ="Brazed, examined",
                    Notes = "(5)",
                    fr_Test = 1,
                    fr_No_Test = 0
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.d,
                    Description ="Brazed, not fully examined",
                    Notes = "(6)",
                    fr_Test = 0.5,
                    fr_No_Test = 0.4
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.e,
                    Description ="Welded, a ≥ 1.4t , and expanded",
                    Notes = "(3)",
                    fr_Test = 1,
                    fr_No_Test = 0.8
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.f,
                    Description ="Welded, a < 1.4t , and expanded, enhanced with two or more grooves",
                    Notes = "(3),(7),(8),(9)",
                    fr_Test = 0.95,
                    fr_No_Test = 0.75
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.g,
                    Description ="Welded, a < 1.4t , and expanded, enhanced with single groove",
                    Notes = "(3),(7),(8),(9)",
                    fr_Test = 0.85,
                    fr_No_Test = 0.65
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.h,
                    Description ="Welded, a < 1.4t , and expanded, not enhanced",
                    Notes = "(3),(7),(8)",
                    fr_Test = 0.7,
                    fr_No_Test = 0.5
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.i,
                    Description ="Expanded, enhanced with two or more grooves",
                    Notes = "(7),(8),(9)",
                    fr_Test = 0.9,
                    fr_No_Test = 0.7
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.j,
                    Description ="Expanded, enhanced with single groove",
                    Notes = "(7),(8),(9)",
                    fr_Test = 0.8,
                    fr_No_Test = 0.65
                },
                new ASMETubeJoint()
                {
                    TypeJoint = ASMETubeJointType.k,
                    Description ="Expanded, not enhanced",
                    Notes = "(7),(8)",
                    fr_Test = 0.6,
                    fr_No_Test = 0.5
                }
            };

            // Entity Framework 6 takes a code-based DbConfiguration only if it is set before any
            // context is used, which is why this call sits in the static constructor rather than
            // in InitializeLists.
            var configuration = new ValmeDor.Data.SQLiteConfiguration();
            System.Data.Entity.DbConfiguration.SetConfiguration(configuration);
        }

        /// <summary>
        /// Инициализация всех справочников
        /// </summary>
        public static void InitializeLists()
        {
            // A second thread that calls during a load waits here, then sees isInitialized true
            // and returns without querying again.
            lock (initializationLock)
            {
                // If an earlier call threw partway through, the flag is still false, so the whole
                // load reruns and overwrites any fields that were already assigned.
                if (isInitialized)
                    return;
                // The using block also disposes the context if any query below throws.
                using (DatabaseContext dbContext = new DatabaseContext())
                {
                    // Выключаем механизм авто определения изменений (для повышения производительности)
                    // (если мы в методах не вносим никаких изменений для классов сущностей):
                    dbContext.Configuration.AutoDetectChangesEnabled = false;

                    // AsNoTracking returns entities that the context does not keep in its change
                    // tracker; ToDictionary throws ArgumentException if two rows share a
                    // BoltDiameter.
                    _temaAnsiBoltingList = dbContext.TemaAnsiBoltings
                        .AsNoTracking()
                        .ToDictionary(x => x.BoltDiameter);

                    // Loaded into an array once, so the dictionary and both filtered lists below
                    // are built in memory from this single query.
                    CodeMaterial[] codeMaterialList = dbContext.CodeMaterials
                       .AsNoTracking()                       
                       .ToArray();

                    // Value throws InvalidOperationException for a row with a null material_id,
                    // and ToDictionary throws if two rows convert to the same int key.
                    _codeMaterials = codeMaterialList.ToDictionary(x => (int)x.material_id.Value);
                       
                    // This filter runs in memory, so rows with a null Spec_No are kept and only an
                    // exact "..." is removed; for example, Spec_No values "X", "..." and null keep
                    // the first and the last.
                    _codeMaterialList = codeMaterialList
                       .Where(x => x.Spec_No != "...")
                       .ToList();

                    // Reads the property, not the field: _codeMaterialList was assigned just
                    // above, so the getter returns it without calling InitializeLists. Moved above
                    // that assignment, the getter would call InitializeLists again on the same
                    // thread, which the reentrant lock allows and the still-false flag does not
                    // stop.
                    _codeMaterialListForDiv1 = CodeMaterialList
                       .Where(x => x.Limits_VIII_1 != "NP")
                       .ToList();

                    // Here the Spec_No filter is part of the Entity Framework query, so the
                    // database applies it rather than memory, unlike the filter on
                    // _codeMaterialList.
                    _tableY1Materials = dbContext.TableY1
                       .AsNoTracking()
                       .Where(x => x.Spec_No != "...")
                       .ToList();

                    _ansiFlanges = dbContext.AnsiFlanges
                        .AsNoTracking()
                       .ToList();

                    _flangeTempPressRatingList = dbContext.FlangeTempPressRatings
                        .AsNoTracking()
                        .ToList();


                    _b3610PipeScheduleList = dbContext.B36_10PipeSchedule
                       .AsNoTracking()
                       .ToList();

                    // The modulus table is queried twice, once for each shape; this dictionary
                    // throws on a duplicate ModulusId.
                    _modulusOfElasticity = dbContext.ModulusOfElasticity
                       .AsNoTracking()
                       .ToDictionary(x => x.ModulusId);

                    _modulusOfElasticityList = dbContext.ModulusOfElasticity
                       .AsNoTracking()
                       .ToList();

                    _pipePrefabUnitRateSizeList = dbContext.PipePrefabUnitRateSize
                        .AsNoTracking()
                        .ToList();

                    _thermalExpansionCoefficients = dbContext.ThermalExpansionCoefficients
                        .AsNoTracking()
                        .ToList();

                    _forgedNozzles = dbContext.ForgedNozzles
                        .AsNoTracking()
                        .ToList();

                    _tableG = dbContext.TableGs
                        .AsNoTracking()
                        .ToList();

                    _intermediateBoreNozzleCatalogItems = IntermediateBoreNozzleCatalogItem.GetCatalog();

                    // All chart rows are loaded first and then grouped in memory.
                    var charts = dbContext.ExternalPressureChartRows
                        .AsNoTracking()
                        .ToList();

                    var chartNames = charts.Select(x => x.Chart).Distinct();

                    // Each distinct chart name becomes a key whose list comes from a scan of all
                    // rows; rows with Chart A, B, A give two keys, A with two rows in load order
                    // and B with one. A null Chart would throw, since dictionary keys can't be
                    // null.
                    _externalPressureCharts = chartNames
                        .ToDictionary(chartName => chartName,
                            chartName => charts.Where(x => x.Chart == chartName).ToList());

                    // The connection is closed and the context disposed before isInitialized is
                    // set; the using block disposes the context again when it exits.
                    dbContext.Database.Connection.Close();
                    dbContext.Dispose();

                    // Set last, so the flag is true only once every field above has been assigned.
                    isInitialized = true;
                }
            }
        }
    }
}
