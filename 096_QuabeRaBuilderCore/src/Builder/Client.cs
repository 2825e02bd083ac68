/*
 * Keeps a Software layout in step across XPO databases stored under the application startup
 * folder, matching records between databases by Oid. UpdateClient first prunes the per-Software
 * client database with DeleteUnused, which commits its deletions on its own. It then copies the
 * Software, its non-deleted BOs with their child collections through CloneProperties, and its
 * relations into that database. UpdateDatabase merges an update file into the main or the client
 * database. ExportSoftware copies the client database out, and ImportSoftware stores an imported
 * file as the client database and copies its Software into the main database through Import.
 */
using System;

using System.Windows.Forms;
using System.IO;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core.Factory;
using QuabeRa.SetupBuilder;

using DevExpress.XtraEditors;
using DevExpress.ExpressApp;

namespace QuabeRa.Builder.Core.Builder
{
    /// <summary>
    /// Static members only, with no fields. UpdateClient, the merge in UpdateDatabase, Import and
    /// the commit in DeleteUnused catch exceptions and show them in an XtraMessageBox instead of
    /// rethrowing.
    /// </summary>
    public class Client
    {
        /// <summary>
        /// Builds or refreshes the client database for source in the folder named by its Oid. It
        /// also copies the icon, help file and license file into that folder when their source
        /// paths exist, replacing earlier copies. The order matters: DeleteUnused commits the
        /// removal of records source no longer has before the copy loop writes the current ones.
        /// </summary>
        public static void UpdateClient(Software source)
        {
            string path = String.Format("{0}\\{1}", Application.StartupPath, source.Oid);

            try
            {
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                if (File.Exists(source.IconPath))
                {
                    File.Copy(source.IconPath, path + "\\Icon.ico", true);
                }

                // The help and license files are stored under fixed names, CYSALINHelp.pdf and
                // license.txt, whatever their source file names.
                if (File.Exists(source.HelpFilePath))
                {
                    File.Copy(source.HelpFilePath, path + "\\CYSALINHelp.pdf", true);
                }

                if (File.Exists(source.LicenseFilePath))
                {
                    File.Copy(source.LicenseFilePath, path + "\\license.txt", true);
                }

                // This unit is opened before DeleteUnused. DeleteUnused uses a separate unit
                // obtained the same way from GetClientConnection(path) and commits through that
                // unit on its own.
                UnitOfWork uow = new UnitOfWork(new ReflectionDictionary());
                uow.Connection = Connection.GetClientConnection(path);

                DeleteUnused(source, path);

                // A null criteria takes the first Software in the client database. On a fresh
                // database there is none and Copy receives null. The object Copy returns becomes
                // target, and the relations below link to it.
                Software target = uow.FindObject<Software>(null);
                target = (Software)CloneObject.Copy(source, target, uow);

                foreach (BO bo in source.CustomObjects)
                {
                    if (bo.IsDeleted)
                        continue;

                    // This overload takes a property name and a value and builds the same Oid
                    // equality as an OperandProperty and OperandValue pair.
                    CriteriaOperator op = new BinaryOperator("Oid", bo.Oid, BinaryOperatorType.Equal);

                    BO cloneBo = uow.FindObject<BO>(op);

                    CloneObject.Copy(bo, cloneBo, uow);
                    // CloneProperties runs after the BO copy and walks bo's children on the source
                    // side.
                    CloneProperties(bo, uow);
                }

                foreach (BORelation rel in source.ObjectRelations)
                {
                    if (rel.IsDeleted)
                        continue;

                    CriteriaOperator op = new BinaryOperator("Oid", rel.Oid, BinaryOperatorType.Equal);

                    BORelation cloneRel = uow.FindObject<BORelation>(op);
                    cloneRel = (BORelation)CloneObject.Copy(rel, cloneRel, uow);
                    // Because Software is set after the copy, every copied relation ends up linked
                    // to target, whatever Copy wrote into that property.
                    cloneRel.Software = target;
                }

                // All copies are committed together. The deletions from DeleteUnused were
                // committed earlier, so they stay in place even if this part fails.
                uow.CommitChanges();
                uow.Disconnect();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Copies one BO's children into uow, each matched by Oid and each skipped when marked
        /// deleted. The order is properties with their rules and property items, then hyperlinks,
        /// static images, static texts, browsers and calculations. A deleted property's rules and
        /// items are never visited.
        /// </summary>
        private static void CloneProperties(BO bo, UnitOfWork uow)
        {
            foreach (BOProperty p in bo.BOProperties)
            {
                if (p.IsDeleted)
                    continue;

                CriteriaOperator op = new BinaryOperator("Oid", p.Oid, BinaryOperatorType.Equal);

                BOProperty cloneP = uow.FindObject<BOProperty>(op);
                CloneObject.Copy(p, cloneP, uow);

                foreach (PropertyRule r in p.Rules)
                {
                    if (r.IsDeleted)
                        continue;

                    // op is reused for rules and items only after cloneP has been found, so
                    // rebuilding it does not change cloneP.
                    op = new BinaryOperator("Oid", r.Oid, BinaryOperatorType.Equal);

                    PropertyRule cloneR = uow.FindObject<PropertyRule>(op);
                    CloneObject.Copy(r, cloneR, uow);
                }

                foreach (BOPropertyItem pi in p.PropertyItems)
                {
                    if (pi.IsDeleted)
                        continue;

                    op = new BinaryOperator("Oid", pi.Oid, BinaryOperatorType.Equal);

                    BOPropertyItem clonePi = uow.FindObject<BOPropertyItem>(op);
                    CloneObject.Copy(pi, clonePi, uow);
                }
            }

            // The BO's other child collections each get the same treatment: skip, find by Oid,
            // copy.
            foreach (StaticHyperlink h in bo.Hyperlinks)
            {
                if (h.IsDeleted)
                    continue;

                CriteriaOperator op = new BinaryOperator("Oid", h.Oid, BinaryOperatorType.Equal);

                StaticHyperlink cloneH = uow.FindObject<StaticHyperlink>(op);
                CloneObject.Copy(h, cloneH, uow);
            }

            foreach (StaticImage i in bo.StaticImages)
            {
                if (i.IsDeleted)
                    continue;

                CriteriaOperator op = new BinaryOperator("Oid", i.Oid, BinaryOperatorType.Equal);

                StaticImage cloneI = uow.FindObject<StaticImage>(op);
                CloneObject.Copy(i, cloneI, uow);
            }

            foreach (StaticText txt in bo.StaticTexts)
            {
                if (txt.IsDeleted)
                    continue;

                CriteriaOperator op = new BinaryOperator("Oid", txt.Oid, BinaryOperatorType.Equal);

                StaticText cloneTxt = uow.FindObject<StaticText>(op);
                CloneObject.Copy(txt, cloneTxt, uow);
            }

            foreach (Browser b in bo.Browser)
            {
                if (b.IsDeleted)
                    continue;

                CriteriaOperator op = new BinaryOperator("Oid", b.Oid, BinaryOperatorType.Equal);

                Browser cloneB = uow.FindObject<Browser>(op);
                CloneObject.Copy(b, cloneB, uow);
            }
            foreach (Calculation c in bo.Calculations)
            {
                if (c.IsDeleted)
                    continue;

                CriteriaOperator op = new BinaryOperator("Oid", c.Oid, BinaryOperatorType.Equal);

                Calculation cloneC = uow.FindObject<Calculation>(op);
                CloneObject.Copy(c, cloneC, uow);
            }
        }
        
        /// <summary>
        /// MainUpdate.CYSALIN is merged into the database file named Connection.MainDatabaseName,
        /// both in the startup folder.
        /// </summary>
        public static void UpdateMainDatabase()
        {
            UpdateDatabase("MainUpdate.CYSALIN", Connection.MainDatabaseName);
        }

        public static void UpdateClientDatabase()
        {
            // Passing ClientDatabaseName makes UpdateDatabase open the client connection for the
            // merge.
            UpdateDatabase("ClientUpdate.CYSALIN", Connection.ClientDatabaseName);
        }

        /// <summary>
        /// databaseName is the update file and mainDatabase the database file it feeds, both in the
        /// startup folder. With no update file, nothing happens. With no database file, the update
        /// file is moved into its place by a copy and a delete. Otherwise every Software in the
        /// update is merged by Oid, and the update file is deleted after a successful commit.
        /// </summary>
        private static void UpdateDatabase(string databaseName, string mainDatabase)
        {
            if (!File.Exists(Path.Combine(Application.StartupPath, databaseName)))
                return;

            if (!File.Exists(Path.Combine(Application.StartupPath, mainDatabase)))
            {
                File.Copy(Path.Combine(Application.StartupPath, databaseName), Path.Combine(Application.StartupPath, mainDatabase));
                File.Delete(Path.Combine(Application.StartupPath, databaseName));
            }
            else
            {
                try
                {
                    UnitOfWork source = new UnitOfWork(new ReflectionDictionary());
                    source.Connection = Connection.GetImportConnection(Path.Combine(Application.StartupPath, databaseName));
                    UnitOfWork target = new UnitOfWork(new ReflectionDictionary());
                    // The target connection is chosen by name. ClientDatabaseName, as passed by
                    // UpdateClientDatabase, opens the client connection for the startup folder.
                    // Any other name, such as MainDatabaseName, opens the main connection.
                    if (mainDatabase == Connection.ClientDatabaseName)
                        target.Connection = Connection.GetClientConnection(Application.StartupPath);
                    else
                        target.Connection = Connection.GetMainConnection(Application.StartupPath);

                    XPCollection<Software> softwareCollection = new XPCollection<Software>(source);

                    // Each Software is matched by Oid. An Oid new to the target reaches Copy with
                    // a null target, while a known Oid passes the existing record.
                    foreach (Software software in softwareCollection)
                    {
                        CriteriaOperator op = new BinaryOperator("Oid", software.Oid, BinaryOperatorType.Equal);
                        Software cloneSoftware = target.FindObject<Software>(op);
                        cloneSoftware = (Software)CloneObject.Copy(software, cloneSoftware, target);

                        foreach (BO bo in software.CustomObjects)
                        {
                            if (bo.IsDeleted)
                                continue;

                            op = new BinaryOperator("Oid", bo.Oid, BinaryOperatorType.Equal);

                            BO cloneBO = target.FindObject<BO>(op);
                            CloneObject.Copy(bo, cloneBO, target);

                            CloneProperties(bo, target);
                        }

                        foreach (BORelation rel in software.ObjectRelations)
                        {
                            if (rel.IsDeleted)
                                continue;

                            op = new BinaryOperator("Oid", rel.Oid, BinaryOperatorType.Equal);

                            BORelation cloneRel = target.FindObject<BORelation>(op);
                            cloneRel = (BORelation)CloneObject.Copy(rel, cloneRel, target);
                            // Each merged relation is linked to the target-side Software after its
                            // copy, so this link is its final value.
                            cloneRel.Software = cloneSoftware;
                        }
                    }

                    // The update file is deleted only after the commit and both disconnects
                    // succeed. If anything throws, it stays in place for the next call.
                    target.CommitChanges();
                    target.Disconnect();
                    source.Disconnect();

                    File.Delete(Path.Combine(Application.StartupPath, databaseName));
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Copies the client database file for source to savePath, overwriting any file there. The
        /// file is built through UpdateClient first if it is missing, and File.Copy throws if it is
        /// still missing afterwards.
        /// </summary>
        public static void ExportSoftware(Software source, string savePath)
        {
            string softwareFile = String.Format("{0}\\{1}\\{2}", Application.StartupPath, source.Oid, Connection.ClientDatabaseName);

            if(!File.Exists(softwareFile))
                UpdateClient(source);

            File.Copy(softwareFile, savePath, true);
        }

        /// <summary>
        /// Imports the first Software found in importPath into the main database and seeds its
        /// client folder with the file. A missing importPath returns without notice, and a file
        /// with no Software shows a message.
        /// </summary>
        public static void ImportSoftware(string importPath)
        {
            if (!File.Exists(importPath))
                return;

            UnitOfWork uow = new UnitOfWork(new ReflectionDictionary());
            uow.Connection = Connection.GetImportConnection(importPath);

            UnitOfWork target = new UnitOfWork(new ReflectionDictionary());
            target.Connection = Connection.GetMainConnection(Application.StartupPath);

            // The purge of objects marked deleted in the main database is committed on its own,
            // before and independently of the import.
            target.PurgeDeletedObjects();
            target.CommitChanges();

            Software source = uow.FindObject<Software>(null);

            if (source == null)
            {
                XtraMessageBox.Show("Software layout was not found within opened file.", "Layout Error");
                return;
            }

            string directoryPath = String.Format("{0}\\{1}", Application.StartupPath, source.Oid);

            if (!Directory.Exists(directoryPath))
                Directory.CreateDirectory(directoryPath);

            // The imported file becomes Client.CYSALIN only when that folder has none yet, so a
            // client database already built there is left as it is.
            if (!File.Exists(Path.Combine(directoryPath, "Client.CYSALIN")))
                File.Copy(importPath, Path.Combine(directoryPath, "Client.CYSALIN"), true);

            Import(source);
        }

        /// <summary>
        /// Copies source into a new main-database unit: the Software first, then its non-deleted
        /// BOs with their children, then its non-deleted relations linked to the copied Software.
        /// The unit is committed once, and an exception before the commit leaves it uncommitted and
        /// is shown in a message box.
        /// </summary>
        protected static void Import(Software source)
        {
            try
            {
                UnitOfWork target = new UnitOfWork(new ReflectionDictionary());
                target.Connection = Connection.GetMainConnection(Application.StartupPath);

                CriteriaOperator op = new BinaryOperator("Oid", source.Oid, BinaryOperatorType.Equal);
                Software target_software = target.FindObject<Software>(op);

                // Relations below are linked to the object Copy returns, not to the one looked up.
                target_software = (Software)CloneObject.Copy(source, target_software, target);

                foreach (BO bo in source.CustomObjects)
                {
                    if (bo.IsDeleted)
                        continue;

                    op = new BinaryOperator("Oid", bo.Oid, BinaryOperatorType.Equal);

                    BO cloneBO = target.FindObject<BO>(op);
                    CloneObject.Copy(bo, cloneBO, target);

                    CloneProperties(bo, target);
                }

                foreach (BORelation rel in source.ObjectRelations)
                {
                    if (rel.IsDeleted)
                        continue;

                    op = new BinaryOperator("Oid", rel.Oid, BinaryOperatorType.Equal);

                    BORelation cloneRel = target.FindObject<BORelation>(op);
                    cloneRel = (BORelation)CloneObject.Copy(rel, cloneRel, target);
                    cloneRel.Software = target_software;
                }

                target.CommitChanges();
                target.Disconnect();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes from the client database in directoryPath every BO and relation of its Software
        /// whose Oid is not among source's, and trims the children of matching BOs through
        /// DeleteProperties. Oids are compared without regard to IsDeleted, so an object marked
        /// deleted in source still counts as present. Deletions are committed here, separately from
        /// UpdateClient's copy, and a commit error is shown, not thrown.
        /// </summary>
        private static void DeleteUnused(Software source, string directoryPath)
        {
            UnitOfWork uow = new UnitOfWork(new ReflectionDictionary());
            uow.Connection = Connection.GetClientConnection(directoryPath);

            Software target = uow.FindObject<Software>(null);

            if (target == null)
                return;

            // Walking the target list from the end keeps the indices still to be visited valid if
            // a deletion takes the entry out of the collection. A target entry is deleted only
            // when the inner loop reaches j == 0 without an Oid match. With an empty source list,
            // every target entry is deleted before the inner loop.
            for (int i = (int)target.CustomObjects.Count - 1; i >= 0; i--)
            {
                if (source.CustomObjects.Count == 0)
                    uow.Delete(target.CustomObjects[i]);
                // Example: targets A and B, source B and C. For B, j=1 compares against C and
                // fails, then j=0 matches B and trims its children. For A, both j=1 and j=0 fail,
                // so A is deleted.
                for (int j = (int)source.CustomObjects.Count - 1; j >= 0; j--)
                {
                    if (target.CustomObjects[i].Oid == source.CustomObjects[j].Oid)
                    {
                        DeleteProperties(source.CustomObjects[j], target.CustomObjects[i], uow);
                        break;
                    }
                    else if (j == 0)
                    {
                        // the object is no longer being used.
                        uow.Delete(target.CustomObjects[i]);
                    }
                }
            }

            // Relations follow the same rule, but they have no children, so a match just ends the
            // inner loop.
            for (int i = (int)target.ObjectRelations.Count - 1; i >= 0; i--)
            {
                if (source.ObjectRelations.Count == 0)
                    uow.Delete(target.ObjectRelations[i]);
                for (int j = (int)source.ObjectRelations.Count - 1; j >= 0; j--)
                {
                    if (target.ObjectRelations[i].Oid == source.ObjectRelations[j].Oid)
                        break;
                    else if (j == 0)
                        // the object is no longer being used.
                        uow.Delete(target.ObjectRelations[i]);
                }
            }

            try
            {
                uow.CommitChanges();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes each item of target whose Oid is absent from source's items. The delete fires
        /// only at j == 0, so with an empty source item list the inner loop never runs and no item
        /// is deleted.
        /// </summary>
        private static void DeletePropertyItems(BOProperty source, BOProperty target, UnitOfWork uow)
        {
            for (int i = (int)target.PropertyItems.Count - 1; i >= 0; i--)
            {
                for (int j = (int)source.PropertyItems.Count - 1; j >= 0; j--)
                {
                    if (target.PropertyItems[i].Oid == source.PropertyItems[j].Oid)
                        break;
                    else if (j == 0)
                        // the object is no longer being used.
                        uow.Delete(target.PropertyItems[i]);
                }
            }
        }

        /// <summary>
        /// For one BO pair, drops the target properties, hyperlinks, static texts, static images,
        /// browsers and calculations whose Oid is missing from the source side. For matching
        /// properties it recurses into their items. An empty source collection deletes nothing from
        /// the matching target collection. Deletions are only queued in uow for DeleteUnused to
        /// commit.
        /// </summary>
        private static void DeleteProperties(BO source, BO target, UnitOfWork uow)
        {
            for (int i = (int)target.BOProperties.Count - 1; i >= 0; i--)
            {
                for (int j = (int)source.BOProperties.Count - 1; j >= 0; j--)
                {
                    if (target.BOProperties[i].Oid == source.BOProperties[j].Oid)
                    {
                        // Only a matched property is recursed into; an unmatched one is deleted
                        // whole.
                        DeletePropertyItems(source.BOProperties[j], target.BOProperties[i], uow);
                        break;
                    }
                    else if (j == 0)
                        // the object is no longer being used.
                        uow.Delete(target.BOProperties[i]);
                }
            }

            for (int i = (int)target.Hyperlinks.Count - 1; i >= 0; i--)
            {
                for (int j = (int)source.Hyperlinks.Count - 1; j >= 0; j--)
                {
                    if (target.Hyperlinks[i].Oid == source.Hyperlinks[j].Oid)
                        break;
                    else if (j == 0)
                        // the object is no longer being used.
                        uow.Delete(target.Hyperlinks[i]);
                }
            }

            for (int i = (int)target.StaticTexts.Count - 1; i >= 0; i--)
            {
                for (int j = (int)source.StaticTexts.Count - 1; j >= 0; j--)
                {
                    if (target.StaticTexts[i].Oid == source.StaticTexts[j].Oid)
                        break;
                    else if (j == 0)
                        // the object is no longer being used.
                        uow.Delete(target.StaticTexts[i]);
                }
            }

            for (int i = (int)target.StaticImages.Count - 1; i >= 0; i--)
            {
                for (int j = (int)source.StaticImages.Count - 1; j >= 0; j--)
                {
                    if (target.StaticImages[i].Oid == source.StaticImages[j].Oid)
                        break;
                    else if (j == 0)
                        // the object is no longer being used.
                        uow.Delete(target.StaticImages[i]);
                }
            }

            for (int i = (int)target.Browser.Count - 1; i >= 0; i--)
            {
                for (int j = (int)source.Browser.Count - 1; j >= 0; j--)
                {
                    if (target.Browser[i].Oid == source.Browser[j].Oid)
                        break;
                    else if (j == 0)
                        // the object is no longer being used.
                        uow.Delete(target.Browser[i]);
                }
            }

            for (int i = (int)target.Calculations.Count - 1; i >= 0; i--)
            {
                for (int j = (int)source.Calculations.Count - 1; j >= 0; j--)
                {
                    if (target.Calculations[i].Oid == source.Calculations[j].Oid)
                        break;
                    else if (j == 0)
                        // the object is no longer being used.
                        uow.Delete(target.Calculations[i]);
                }
            }
        }
    }
}
