using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace CydeRex.ImportLib
{
    /// <summary>
    /// Runs the parsed blocks through their processors: items one by one, cost changes,
    /// allowances and price changes batch by batch (adds, add-or-changes, then deletes). Each
    /// block raises a progress step, every warning goes out through ImportWarning (not-on-file
    /// warnings stay in the review file when NOFs are ignored), and the counts come back with
    /// summary lines for the screen.
    /// </summary>
    public class BlockProcessor
    {
        public event EventHandler<ImportProgressEventArgs> ImportProgress;
        public event EventHandler<ImportWarningEventArgs> ImportWarning;
        public event EventHandler<ImportSummaryEventArgs> ImportSummary;

        /// <summary>When set, not-on-file warnings are written to the review file only.</summary>
        public bool IgnoreNOFs { get; set; }

        public BlockProcessor(bool ignoreNOFs)
        {
            IgnoreNOFs = ignoreNOFs;
        }

        public virtual void OnImportProgress(ImportProgressEventArgs ea)
        {
            if (ImportProgress != null) ImportProgress(this, ea);
        }

        public virtual void OnImportWarning(ImportWarningEventArgs ea)
        {
            if (ImportWarning != null) ImportWarning(this, ea);
        }

        public virtual void OnImportSummary(ImportSummaryEventArgs ea)
        {
            if (ImportSummary != null) ImportSummary(this, ea);
        }

        void Warn(ImportWarningEventArgs w, List<ImportWarningEventArgs> outMsgs)
        {
            if (IgnoreNOFs && w.Type == ImportWarningEventType.NOF)
                w.SendToFileOnly = true;
            outMsgs.Add(w);
            OnImportWarning(w);
        }

        void Summarize(string line, List<string> summary)
        {
            summary.Add(line);
            OnImportSummary(new ImportSummaryEventArgs { Message = line });
        }

        public ItemProcessorResult ProcessItems(ItemBlockProcessor processor)
        {
            var result = new ItemProcessorResult();
            var watch = Stopwatch.StartNew();
            foreach (ItemBlock block in processor.Items)
            {
                OnImportProgress(new ImportProgressEventArgs { Task = ImportEventTask.Processing_Item_Records, Message = block.Upc });
                ItemBlockResult r = processor.ProcessItemBlock(block);
                if (r.Inserted) result.ItemsCreated++;
                else if (r.Updated) result.ItemsUpdated++;
                else if (r.Deleted) result.ItemsDeleted++;
                else result.ItemsSkipped++;
                foreach (var w in r.Warnings)
                    Warn(w, result.OutMsgs);
            }
            result.ElapsedTime = watch.Elapsed;
            return result;
        }

        public CostChangeProcessorResult ProcessCostChanges(CostChangeBlockProcessor processor)
        {
            var result = new CostChangeProcessorResult();
            var watch = Stopwatch.StartNew();
            processor.BlockProgress += (s, e) => OnImportProgress(new ImportProgressEventArgs { Task = ImportEventTask.Writing_Cost_Changes, Message = e.Message });

            var batches = new List<CostChangeBlockResult>();
            foreach (var pair in processor.BlockAdds)
                batches.Add(processor.ProcessBlockAdds(pair.Key, pair.Value));
            foreach (var pair in processor.BlockAddChanges)
                batches.Add(processor.ProcessBlockAddChanges(pair.Key, pair.Value));
            foreach (var pair in processor.BlockDeletes)
                batches.Add(processor.ProcessBlockDeletes(pair.Key, pair.Value));

            foreach (var r in batches)
            {
                if (r.HeaderInserted) result.BatchesCreated++;
                result.ItemsAdded += r.ItemsAdded;
                result.ItemsSkipped += r.ItemsSkipped;
                result.PriceChanges.AddRange(r.PriceChanges);
                foreach (var w in r.Warnings)
                    Warn(w, result.OutMsgs);
                foreach (var line in r.Summary)
                    Summarize(line, result.Summary);
            }
            result.ElapsedTime = watch.Elapsed;
            Summarize(string.Format("Cost Change Summary: Batches:{0:n0}, Added:{1:n0}, Skipped:{2:n0}", result.BatchesCreated, result.ItemsAdded, result.ItemsSkipped), result.Summary);
            return result;
        }

        public AllowanceBatchProcessorResult ProcessAllowances(AllowanceBlockProcessor processor)
        {
            var result = new AllowanceBatchProcessorResult();
            var watch = Stopwatch.StartNew();
            processor.BlockProgress += (s, e) => OnImportProgress(new ImportProgressEventArgs { Task = ImportEventTask.Writing_Allowances, Message = e.Message });

            var batches = new List<AllowanceBlockResult>();
            foreach (var pair in processor.BlockAdds)
                batches.Add(processor.ProcessBlockAdds(pair.Key, pair.Value));
            foreach (var pair in processor.BlockAddChanges)
                batches.Add(processor.ProcessBlockAddChanges(pair.Key, pair.Value));
            foreach (var pair in processor.BlockDeletes)
                batches.Add(processor.ProcessBlockDeletes(pair.Key, pair.Value));
            // A full reload also ends the allowances on file that the file no longer lists.
            if (processor.Options.FullReloadMode)
                batches.Add(processor.ProcessFullReload());

            foreach (var r in batches)
            {
                if (r.HeaderInserted) result.BatchesCreated++;
                result.ItemsAdded += r.ItemsAdded;
                result.ItemsDeleted += r.ItemDeleted;
                result.ItemsSkipped += r.ItemsSkipped;
                foreach (var w in r.Warnings)
                    Warn(w, result.OutMsgs);
                foreach (var line in r.Summary)
                    Summarize(line, result.Summary);
            }

            // Temporary price reductions follow the allowances when the options ask for them.
            if (processor.Options.CalculateTPRRetail)
            {
                CalculatedPriceBatchResult calc = PricingUtils.CalculateTPRRetailBatchesFromAllowances(processor.Adapter, processor.Cn, processor.AllBlocks, processor.Options.PriceChangeOptions);
                foreach (var m in calc.Msgs)
                    Warn(new ImportWarningEventArgs { Task = m.Task, Type = m.Type, Upc = m.Upc, Message = m.Message, SendToFileOnly = m.OnlyOutputToFile }, result.OutMsgs);
                if (calc.calcBatches.Count > 0)
                {
                    var tpr = ProcessPriceBatches(new PriceBatchBlockProcessor(processor.Options.PriceChangeOptions, processor.Adapter, processor.Cn, calc.calcBatches));
                    result.OutMsgs.AddRange(tpr.OutMsgs);
                    result.Summary.AddRange(tpr.Summary);
                }
            }

            result.ElapsedTime = watch.Elapsed;
            Summarize(string.Format("Allowance Summary: Batches:{0:n0}, Added:{1:n0}, Deleted:{2:n0}, Skipped:{3:n0}", result.BatchesCreated, result.ItemsAdded, result.ItemsDeleted, result.ItemsSkipped), result.Summary);
            return result;
        }

        public PriceBatchProcessorResult ProcessPriceBatches(PriceBatchBlockProcessor processor)
        {
            var result = new PriceBatchProcessorResult();
            var watch = Stopwatch.StartNew();
            processor.BlockProgress += (s, e) => OnImportProgress(new ImportProgressEventArgs { Task = ImportEventTask.Writing_Price_Changes, Message = e.Message });

            var batches = new List<PriceBatchBlockResult>();
            foreach (var pair in processor.BlockAdds)
                batches.Add(processor.ProcessBlockAdds(pair.Key, pair.Value));
            foreach (var pair in processor.BlockAddChanges)
                batches.Add(processor.ProcessBlockAddChanges(pair.Key, pair.Value));
            foreach (var pair in processor.BlockDeletes)
                batches.Add(processor.ProcessBlockDeletes(pair.Key, pair.Value));

            foreach (var r in batches)
            {
                if (r.HeaderInserted) result.BatchesCreated++;
                result.ItemsAdded += r.ItemsAdded;
                result.ItemsDeleted += r.ItemDeleted;
                result.ItemsSkipped += r.ItemsSkipped;
                foreach (var w in r.Warnings)
                    Warn(w, result.OutMsgs);
                foreach (var line in r.Summary)
                    Summarize(line, result.Summary);
            }
            result.ElapsedTime = watch.Elapsed;
            Summarize(string.Format("Price Change Summary: Batches:{0:n0}, Added:{1:n0}, Deleted:{2:n0}, Skipped:{3:n0}", result.BatchesCreated, result.ItemsAdded, result.ItemsDeleted, result.ItemsSkipped), result.Summary);
            return result;
        }

        /// <summary>
        /// Writes every message of the run, tab separated (task, type, upc, message), to a file
        /// beside the input named after it, for the user to review; returns that file.
        /// </summary>
        public FileInfo OutputUserReviewFile(List<ImportWarningEventArgs> messages, string inputFile)
        {
            var input = new FileInfo(inputFile);
            string path = Path.Combine(input.DirectoryName, Path.GetFileNameWithoutExtension(input.Name) + string.Format("_review_{0:yyyyMMdd_HHmmss}.txt", DateTime.Now));
            var sb = new StringBuilder();
            sb.AppendLine("Task\tType\tUpc\tMessage");
            foreach (var m in messages)
                sb.AppendLine(string.Join("\t", m.Task, m.Type, m.Upc, m.Message));
            File.WriteAllText(path, sb.ToString());
            return new FileInfo(path);
        }

        /// <summary>
        /// Moves an imported file into the Archive folder beside it (made when missing), so it leaves the
        /// list of files to import; a file of that name already archived is kept, the new one stamped with
        /// the time. False when the file is gone.
        /// </summary>
        public bool ArchiveFile(string fileName)
        {
            var input = new FileInfo(fileName);
            if (!input.Exists) return false;
            string folder = Path.Combine(input.DirectoryName, "Archive");
            Directory.CreateDirectory(folder);
            string target = Path.Combine(folder, input.Name);
            if (File.Exists(target))
                target = Path.Combine(folder, Path.GetFileNameWithoutExtension(input.Name) + string.Format("_{0:yyyyMMdd_HHmmss}", DateTime.Now) + input.Extension);
            input.MoveTo(target);
            return true;
        }
    }
}
