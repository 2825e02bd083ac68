/*
 * Copies a Software layout and its business objects between XPO databases that are kept as files
 * under the application startup folder. Records are matched across databases by Oid. Each source
 * object is looked up by its Oid in the target unit of work and handed to CloneObject.Copy, and
 * CloneProperties does the same for every child collection of a BO. UpdateClient writes a layout
 * into a client database in a folder named by the Software's Oid. ExportSoftware copies that file
 * out, and ImportSoftware brings a file back into the main database through Import. UpdateDatabase
 * merges an update file into an existing database. DeleteUnused and its two helpers remove target
 * records whose Oid no longer occurs in the source.
 */
using System;
using System.Data.SqlClient;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using QuabeRa.Builder.Core.Factory;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.SetupBuilder;

namespace QuabeRa.Builder.Core.Builder
{
    /// <summary>
    /// All members are static and the class has no fields. Units of work are created inside the
    /// methods that open databases and are passed as parameters to the private helpers that need
    /// them.
    /// </summary>
    public class Client
    {
        /// <summary>
        /// Writes source into the client database in a folder named by its Oid, creating the folder
        /// on first use. Any exception, from the folder creation through the commit, is caught and
        /// shown in a message box, so the call returns normally either way.
        /// </summary>
        public static void UpdateClient(Software source)
        {
            // Example: for a Software whose Oid is 5, this is the startup folder followed by \5.
            string directoryPath = string.Format("{0}\\{1}",
                                               Application.StartupPath,
                                               source.Oid);

            try
            {
                if (!Directory.Exists(directoryPath))
                    Directory.CreateDirectory(directoryPath);

                // A missing icon file is skipped without notice. An Icon.ico already in the folder
                // is replaced, because the overwrite flag is true.
                if (File.Exists(source.IconPath))
                    File.Copy(source.IconPath, directoryPath + "\\Icon.ico", true);
               
                // Each unit gets its own new ReflectionDictionary, so it shares no metadata
                // dictionary with source.Session or with any other unit.
                UnitOfWork localUnit = new UnitOfWork(new DevExpress.Xpo.Metadata.ReflectionDictionary());
                // The connection has to be set before the clone, because the clone writes its
                // objects into this unit.
                localUnit.Connection = QuabeRa.Builder.Core.Factory.Connection.GetClientConnection(directoryPath);
                // Clone receives source's own session together with source and the target unit, so
                // objects are read on the builder side and created or updated in the client
                // database.
                ClonerHelper.Clone(source.Session, source, localUnit);
                // Nothing from the clone reaches the client database until this commit. Disconnect
                // then drops this unit's connection.
                localUnit.CommitChanges();
                localUnit.Disconnect();          
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace in front of the
                // user.
                XtraMessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Copies the children of one BO into uow, matching each by Oid. It visits the non-deleted
        /// properties with their non-deleted rules and property items, then the non-deleted
        /// hyperlinks, static images, static texts, browsers and calculations. The BO itself is not
        /// copied here; callers copy it first and then call this method.
        /// </summary>
        private static void CloneProperties(BO bo, UnitOfWork uow)
        {
            foreach (BOProperty boProperty in bo.BOProperties)
            {
                if (!boProperty.IsDeleted)
                {
                    // FindObject returns the target record with the same Oid, or null when the
                    // target database has none, and whichever it returns is what CloneObject.Copy
                    // receives as its target.
                    CriteriaOperator boPrpCriteria = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(boProperty.Oid), BinaryOperatorType.Equal);

                    BOProperty boPrpObject = (BOProperty)uow.FindObject(typeof(BOProperty), boPrpCriteria);
                    CloneObject.Copy(boProperty, boPrpObject, uow);

                    // Rules and items are reached only through a property that passed the
                    // IsDeleted check. The children of a deleted property are therefore skipped
                    // even when they are not marked deleted themselves.
                    foreach (PropertyRule rule in boProperty.Rules)
                    {
                        if (!rule.IsDeleted)
                        {
                            CriteriaOperator ruleCriteria = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(rule.Oid), BinaryOperatorType.Equal);
                            PropertyRule ruleObject = (PropertyRule)uow.FindObject(typeof(PropertyRule), ruleCriteria);
                            CloneObject.Copy(rule, ruleObject, uow);
                        }
                    }

                    foreach (BOPropertyItem propertyItem in boProperty.PropertyItems)
                    {
                        if (!propertyItem.IsDeleted)
                        {
                            CriteriaOperator itemCriteria = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(propertyItem.Oid), BinaryOperatorType.Equal);
                            BOPropertyItem itemObject = (BOPropertyItem)uow.FindObject(typeof(BOPropertyItem), itemCriteria);
                            CloneObject.Copy(propertyItem, itemObject, uow);
                        }
                    }
                }
            }

            // The remaining collections hang directly off the BO and follow the same three steps:
            // skip deleted entries, find the same Oid in uow, copy.
            foreach (StaticHyperlink hyperlink in bo.Hyperlinks)
            {
                if (!hyperlink.IsDeleted)
                {
                    CriteriaOperator criteria = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(hyperlink.Oid), BinaryOperatorType.Equal);
                    StaticHyperlink obj = (StaticHyperlink)uow.FindObject(typeof(StaticHyperlink), criteria);
                    CloneObject.Copy(hyperlink, obj, uow);
                }
            }

            foreach (StaticImage image in bo.StaticImages)
            {
                if (!image.IsDeleted)
                {
                    CriteriaOperator criteria = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(image.Oid), BinaryOperatorType.Equal);
                    StaticImage obj = (StaticImage)uow.FindObject(typeof(StaticImage), criteria);
                    CloneObject.Copy(image, obj, uow);
                }
            }

            foreach (StaticText staticText in bo.StaticTexts)
            {
                if (!staticText.IsDeleted)
                {
                    CriteriaOperator criteria = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(staticText.Oid), BinaryOperatorType.Equal);
                    StaticText obj = (StaticText)uow.FindObject(typeof(StaticText), criteria);
                    CloneObject.Copy(staticText, obj, uow);
                }
            }

            foreach (Browser browser in bo.Browser)
            {
                if (!browser.IsDeleted)
                {
                    CriteriaOperator criteria = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(browser.Oid), BinaryOperatorType.Equal);
                    Browser obj = (Browser)uow.FindObject(typeof(Browser), criteria);
                    CloneObject.Copy(browser, obj, uow);
                }
            }

            foreach (Calculation calculation in bo.Calculations)
            {
                if (!calculation.IsDeleted)
                {
                    CriteriaOperator criteria = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(calculation.Oid), BinaryOperatorType.Equal);
                    Calculation obj = (Calculation)uow.FindObject(typeof(Calculation), criteria);
                    CloneObject.Copy(calculation, obj, uow);
                }
            }
        }

        #region Update Database

        /// <summary>
        /// Merges MainUpdate.CYSALIN from the startup folder into the main database, if that file
        /// exists.
        /// </summary>
        public static void UpdateMainDatabase()
        {
            // The first argument names the update file and the second the database file it feeds.
            // Both are looked up in Application.StartupPath.
            UpdateDatabase("MainUpdate.CYSALIN", Connection.MainDatabaseName);
        }

        /// <summary>
        /// Merges ClientUpdate.CYSALIN from the startup folder, if that file exists.
        /// </summary>
        public static void UpdateClientDatabase()
        {
            // Same merge as for the main database. Here Connection.ClientDatabaseName is the file
            // whose existence decides between copying and merging.
            UpdateDatabase("ClientUpdate.CYSALIN", Connection.ClientDatabaseName);
        }

        /// <summary>
        /// databaseName holds the name of the update file and mainDatabase the name of the database
        /// file it feeds. There are three outcomes. With no update file, nothing happens. With no
        /// database file, the update file simply becomes that file. Otherwise the update is merged
        /// record by record and the update file is deleted after a successful commit.
        /// </summary>
        private static void UpdateDatabase(string databaseName, string mainDatabase)
        {
            if (!File.Exists(Path.Combine(Application.StartupPath, databaseName)))
                return;

            // First-run case: the update file is copied in under the database name and then
            // removed, so the next call finds no update file and returns at once.
            if (!File.Exists(Path.Combine(Application.StartupPath, mainDatabase)))
            {
                // File.Copy is called without the overwrite flag, and the check above ensures the
                // destination does not exist at that point.
                File.Copy(Path.Combine(Application.StartupPath, databaseName), Path.Combine(Application.StartupPath, mainDatabase));
                File.Delete(Path.Combine(Application.StartupPath, databaseName));

                return;
            }

            try
            {
                
                // This unit is used only as the source of objects. It is never committed, only
                // disconnected at the end.
                UnitOfWork updateUnit = new UnitOfWork(new DevExpress.Xpo.Metadata.ReflectionDictionary());
                updateUnit.Connection = QuabeRa.Builder.Core.Factory.Connection.GetImportConnection(Path.Combine(Application.StartupPath, databaseName)); 
                
                // Objects are written into this second unit, and it is the only one committed.
                UnitOfWork mainUnit = new UnitOfWork(new DevExpress.Xpo.Metadata.ReflectionDictionary());
                mainUnit.Connection = QuabeRa.Builder.Core.Factory.Connection.GetMainConnection(Application.StartupPath);

                Software software;
                CriteriaOperator c;

                // Every Software in the update file is merged, not only the first, and each is
                // matched to the target database by its own Oid.
                XPCollection<Software> sCollection = new XPCollection<Software>(updateUnit);
                foreach (Software ss in sCollection)
                {
                    #region Software

                    // The same criteria variable c is rebuilt for each lookup. Each FindObject
                    // call has already run before c is replaced, so the reuse has no effect on
                    // earlier results.
                    c = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(ss.Oid), BinaryOperatorType.Equal);
                    software = (Software)mainUnit.FindObject(typeof(Software), c);
                    // Unlike its children, the Software itself is copied without an IsDeleted
                    // check.
                    CloneObject.Copy(ss, software, mainUnit);

                    foreach (BO boz in ss.CustomObjects)
                    {
                        #region BO
                        if (!boz.IsDeleted)
                        {
                            c = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(boz.Oid), BinaryOperatorType.Equal);
                            BO bo = (BO)mainUnit.FindObject(typeof(BO), c);
                            CloneObject.Copy(boz, bo, mainUnit);

                            // CloneProperties reads the children from boz, the update-side BO, and
                            // writes them into mainUnit.
                            CloneProperties(boz, mainUnit);
                            
                        }
                        #endregion
                    }

                    foreach (BORelation boRelation in ss.ObjectRelations)
                    {
                        #region Relation
                        if (!boRelation.IsDeleted)
                        {
                            c = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(boRelation.Oid), BinaryOperatorType.Equal);
                            BORelation relation = (BORelation)mainUnit.FindObject(typeof(BORelation), c);
                            // When a matching relation already exists, its Software is pointed at
                            // the merged Software before the copy. A relation new to the target
                            // reaches Copy as null and gets no such assignment here.
                            if (relation != null)
                                relation.Software = software;
                            CloneObject.Copy(boRelation, relation, mainUnit);
                        }
                        #endregion
                    }

                    #endregion

                }

                // One commit covers every Software in the update. If anything throws before it,
                // nothing from mainUnit is committed.
                mainUnit.CommitChanges();
                mainUnit.Disconnect();
                updateUnit.Disconnect();
                // The update file is deleted only after the commit and both disconnects succeed.
                // If the merge fails, the file stays in place and the next call tries again.
                File.Delete(Path.Combine(Application.StartupPath, databaseName));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Copies the Software's client database to savePath, overwriting any file already there.
        /// If the client database has not been built yet, UpdateClient builds it first.
        /// UpdateClient reports its own errors only by message, so if the file still does not exist
        /// afterwards, File.Copy throws.
        /// </summary>
        public static void ExportSoftware(Software source, string savePath)
        {
            // Example: for Oid 7 this is the startup folder, then \7\, then
            // Connection.ClientDatabaseName. It is the same folder UpdateClient writes to.
            string clientDirectory = string.Format("{0}\\{1}\\{2}",
                                                   Application.StartupPath,
                                                   source.Oid,
                                                   Connection.ClientDatabaseName);
            if (!File.Exists(clientDirectory))
                UpdateClient(source);

            File.Copy(clientDirectory, savePath, true);
        }

        /// <summary>
        /// Brings the Software stored in importPath into the main database and keeps the file as
        /// that Software's client database. A missing importPath returns without notice, and a file
        /// without any Software shows a message and stops. Errors while opening the connections or
        /// copying files are not caught here; only Import catches its own.
        /// </summary>
        public static void ImportSoftware(string importPath)
        {
            if (!File.Exists(importPath))
                return;

            UnitOfWork importUnit = new UnitOfWork(new DevExpress.Xpo.Metadata.ReflectionDictionary());
            importUnit.Connection = QuabeRa.Builder.Core.Factory.Connection.GetImportConnection(importPath);

            UnitOfWork mainUnit = new UnitOfWork(new DevExpress.Xpo.Metadata.ReflectionDictionary());
            mainUnit.Connection = QuabeRa.Builder.Core.Factory.Connection.GetMainConnection(Application.StartupPath);
            // Objects marked deleted in the main database are purged, and the purge is committed
            // before the import starts, whether or not the import later succeeds.
            mainUnit.PurgeDeletedObjects();
            mainUnit.CommitChanges();

            // A null criteria returns the first Software found, so a file that holds several
            // layouts has only one of them imported.
            Software software = (Software)importUnit.FindObject(typeof(Software), null);

            if (software == null)
            {
                XtraMessageBox.Show("Software layout was not found within opened file.", "Layout Error");
                return;
            }

            // The folder is named by the imported Software's Oid, the same naming UpdateClient and
            // ExportSoftware use.
            string directoryPath = string.Format("{0}\\{1}",
                                                  Application.StartupPath,
                                                  software.Oid);

            if (!Directory.Exists(directoryPath))
                Directory.CreateDirectory(directoryPath);

            // An existing local Client.CYSALIN is kept. The imported file is copied there only when
            // none exists, despite the overwrite flag.
            if (!File.Exists(Path.Combine(directoryPath, "Client.CYSALIN")))
                File.Copy(importPath, Path.Combine(directoryPath, "Client.CYSALIN"), true);

            // Import reads the Software and its children through importUnit's session and writes
            // them through a main-database unit of its own.
            Import(software);
        }

        /// <summary>
        /// Performs the same merge as UpdateDatabase for a single Software. The Software, its
        /// non-deleted BOs with their children, and its non-deleted relations are matched by Oid in
        /// a new main-database unit, copied, and committed once. An exception before the commit
        /// leaves this unit uncommitted and is shown in a message box.
        /// </summary>
        protected static void Import(Software source)
        {
            try
            {
                UnitOfWork uow = new UnitOfWork(new DevExpress.Xpo.Metadata.ReflectionDictionary());
                uow.Connection = QuabeRa.Builder.Core.Factory.Connection.GetMainConnection(Application.StartupPath);

                Software software;
                CriteriaOperator targetCriteria;

                targetCriteria = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(source.Oid), BinaryOperatorType.Equal);
                software = (Software)uow.FindObject(typeof(Software), targetCriteria);
                // The Software is copied before its BOs and relations, and the looked-up main-side
                // software is what existing relations are linked to below.
                CloneObject.Copy(source, software, uow);

                foreach (BO boz in source.CustomObjects)
                {
                    if (!boz.IsDeleted)
                    {
                        targetCriteria = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(boz.Oid), BinaryOperatorType.Equal);
                        BO bo = (BO)uow.FindObject(typeof(BO), targetCriteria);
                        CloneObject.Copy(boz,
                                         bo,
                                          uow);

                        CloneProperties(boz, uow);

                    }
                }

                foreach (BORelation boRelation in source.ObjectRelations)
                {

                    if (!boRelation.IsDeleted)
                    {
                        targetCriteria = new BinaryOperator(new OperandProperty("Oid"), new OperandValue(boRelation.Oid), BinaryOperatorType.Equal);
                        BORelation relation = (BORelation)uow.FindObject(typeof(BORelation), targetCriteria);
                        // Only relations that already exist in the main database get their
                        // Software link set here.
                        if (relation != null)
                            relation.Software = software;
                        CloneObject.Copy(boRelation, relation, uow);
                    }
                }

                uow.CommitChanges();
                uow.Disconnect();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Removes from the client database in directoryPath every BO and relation whose Oid no
        /// longer appears in source, and trims the stale children of the BOs that remain through
        /// DeleteProperties. Matching looks only at Oid, not at IsDeleted, so a source object
        /// marked deleted still keeps its target counterpart. All deletions go into one commit at
        /// the end, and a commit error is shown rather than thrown. When the client database holds
        /// no Software, the method returns without changes.
        /// </summary>
        private static void DeleteUnused(Software source, string directoryPath)
        {
            UnitOfWork localUnit = new UnitOfWork(new DevExpress.Xpo.Metadata.ReflectionDictionary());
            localUnit.Connection = QuabeRa.Builder.Core.Factory.Connection.GetClientConnection(directoryPath);
            Software delSoftware = (Software)localUnit.FindObject(typeof(Software), null);
            if (delSoftware == null)
                return;

            #region Delete BO and BO Property

            // Targets are walked from the end so that deleting one leaves the indices still to be
            // visited valid. Example: targets A, B, C and source B. C finds no match and is
            // deleted, B matches and has its children trimmed, and A is deleted. With an empty
            // source list, found stays false, so every target is deleted.
            for (int j = delSoftware.CustomObjects.Count - 1; j >= 0; j--)
            {
                bool found = false;
                for (int i = source.CustomObjects.Count - 1; i >= 0; i--)
                {
                    if (delSoftware.CustomObjects[j].Oid == source.CustomObjects[i].Oid)
                    {
                        DeleteProperties(source.CustomObjects[i], delSoftware.CustomObjects[j], localUnit);
                        found = true;
                        break;
                    }
                }

                if (!found)
                    localUnit.Delete(delSoftware.CustomObjects[j]);
            }
            #endregion

            #region Delete Relation

            // Relations have no children to trim, so a match only sets found.
            for (int j = delSoftware.ObjectRelations.Count - 1; j >= 0; j--)
            {
                bool found = false;
                for (int i = source.ObjectRelations.Count - 1; i >= 0; i--)
                {
                    if (delSoftware.ObjectRelations[j].Oid == source.ObjectRelations[i].Oid)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    localUnit.Delete(delSoftware.ObjectRelations[j]);
            }

            #endregion

            try
            {
                localUnit.CommitChanges();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes each item of the target property whose Oid is absent from the source property's
        /// items. It walks backwards for the same index reason as DeleteUnused. An empty source
        /// list deletes every target item.
        /// </summary>
        private static void DeletePropertyItems(BOProperty source, BOProperty target, UnitOfWork uow)
        {
            for (int j = target.PropertyItems.Count - 1; j >= 0; j--)
            {
                bool found = false;
                for (int i = source.PropertyItems.Count - 1; i >= 0; i--)
                {
                    if (target.PropertyItems[j].Oid == source.PropertyItems[i].Oid)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    uow.Delete(target.PropertyItems[j]);
            }
        }

        /// <summary>
        /// Applies the keep-if-the-Oid-is-present rule to each child collection of one matched BO
        /// pair: properties, which also recurse into their items, then hyperlinks, static texts,
        /// static images, browsers and calculations. Deletions are only queued in uow, and the
        /// caller commits them.
        /// </summary>
        private static void DeleteProperties(BO source, BO target, UnitOfWork uow)
        {
            //Property
            for (int j = target.BOProperties.Count - 1; j >= 0; j--)
            {
                bool found = false;
                for (int i = source.BOProperties.Count - 1; i >= 0; i--)
                {
                    if (target.BOProperties[j].Oid == source.BOProperties[i].Oid)
                    {
                        DeletePropertyItems(source.BOProperties[i], target.BOProperties[j], uow);
                        found = true;
                        break;
                    }
                }
                if (!found)
                    uow.Delete(target.BOProperties[j]);
            }

            //Hyperlink
            for (int j = target.Hyperlinks.Count - 1; j >= 0; j--)
            {
                bool found = false;
                for (int i = source.Hyperlinks.Count - 1; i >= 0; i--)
                {
                    if (target.Hyperlinks[j].Oid == source.Hyperlinks[i].Oid)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    uow.Delete(target.Hyperlinks[j]);
            }

            //StaticText
            for (int j = target.StaticTexts.Count - 1; j >= 0; j--)
            {
                bool found = false;
                for (int i = source.StaticTexts.Count - 1; i >= 0; i--)
                {
                    if (target.StaticTexts[j].Oid == source.StaticTexts[i].Oid)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    uow.Delete(target.StaticTexts[j]);
            }

            //Static Image
            for (int j = target.StaticImages.Count - 1; j >= 0; j--)
            {
                bool found = false;
                for (int i = source.StaticImages.Count - 1; i >= 0; i--)
                {
                    if (target.StaticImages[j].Oid == source.StaticImages[i].Oid)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    uow.Delete(target.StaticImages[j]);
            }

            //browser
            for (int j = target.Browser.Count - 1; j >= 0; j--)
            {
                bool found = false;
                for (int i = source.Browser.Count - 1; i >= 0; i--)
                {
                    if (target.Browser[j].Oid == source.Browser[i].Oid)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    uow.Delete(target.Browser[j]);
            }

            //Calculation
            for (int j = target.Calculations.Count - 1; j >= 0; j--)
            {
                bool found = false;
                for (int i = source.Calculations.Count - 1; i >= 0; i--)
                {
                    if (target.Calculations[j].Oid == source.Calculations[i].Oid)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    uow.Delete(target.Calculations[j]);
            }
        }

    }
}
