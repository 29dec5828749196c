/*
 * Wraps the DotNetZip library to extract an archive into a folder or pack a folder into an
 * archive; any failure is traced and reported as false.
 */
using System;
using System.Text;
using Ionic.Zip;
using Ionic.Zlib;

namespace Classes {
    public class ZipTool {
        public static bool Unzip(string input, string outputPath) {
            try {
                using (ZipFile zip = ZipFile.Read(input)) {
                    // Files already present at the destination are overwritten without prompting.
                    zip.ExtractExistingFile = ExtractExistingFileAction.OverwriteSilently;
                    zip.ExtractAll(outputPath);
                }
            } catch (Exception exc) {
                System.Diagnostics.Trace.WriteLine(exc.Message);
                return false;
            }

            return true;
        }

        public static bool ZipDir(string inputDir, string outputPath) {
            try {
                // Entry names are encoded as Shift_JIS, so a reader must use the same encoding to
                // recover non-ASCII names.
                using (ZipFile zip = new ZipFile(Encoding.GetEncoding("shift_jis"))) {
                    zip.CompressionLevel = CompressionLevel.BestCompression;
                    zip.AddDirectory(inputDir);
                    zip.Save(outputPath);
                }
            } catch (Exception exc) {
                System.Diagnostics.Trace.WriteLine(exc.Message);
                return false;
            }

            return true;
        }
    }
}
