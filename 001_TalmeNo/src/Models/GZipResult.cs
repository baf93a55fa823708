/*
 * Gathers the outcome of a gzip operation in public fields: per-file entries and their count, temp
 * and zip paths and sizes, a compression percentage, and flags.
 */
using System;

namespace TalmeNo.Models
{
    public class GZipResult
    {
        public GZipFileInfo[] Files;
        public int      FileCount;
        public long     TempFileSize;
        public long     ZipFileSize;
        public int      CompressionPercent;
        public String   TempFile;
        public String   ZipFile;
        public bool     TempFileDeleted;
        public bool     Errors;
    }
}
