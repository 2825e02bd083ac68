/*
 * Contract for importing files found by ImportPath and ImportFilespec, one FileInfo per
 * ServiceResult, with archive-retention, empty-file and looping settings.
 */
using WELVANIX.Framework;
using System.Collections.Generic;
using System.IO;

namespace CydeRex.Common
{
	public interface IFileImporter
	{
		string ImportPath { get; }
		string ImportFilespec { get; }
		int ArchiveDaysToKeep { get; }
		bool AppendDateTimeStampToArchive { get; }
		bool DeleteEmptyFile { get; }

		ServiceResult ImportFile(FileInfo fileInfo);

		bool LoopNewestFile { get; }

		List<string> LoopFile();
	}
}
