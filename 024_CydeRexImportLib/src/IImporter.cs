/*
 * Contract for importers: check the input format, report progress, warnings and summaries through
 * events, and signal end of input.
 */
using System;

namespace CydeRex.ImportLib;

public interface IImporter
{
    bool IsValidImportFormat();

    event EventHandler<ImportProgressEventArgs> ImportProgress;
    event EventHandler<ImportWarningEventArgs> ImportWarning;
    event EventHandler<ImportSummaryEventArgs> ImportSummary;
    void OnImportProgress(ImportProgressEventArgs ea);

    bool IsEOF();
}
