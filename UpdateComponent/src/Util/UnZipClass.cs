/*
 * Extracts every file in a zip package into a target directory, refusing entries whose path would
 * resolve outside it.
 */
namespace UpdateComponent.Util
{
    using ICSharpCode.SharpZipLib.Zip;
    using System;
    using System.IO;
    using TruckMonitor.Log;

    public class UnZipClass
    {
        public static void UnZip(string source, string direct)
        {
            LogHelper.AddDebugLog("解压文件", direct);
            using (ZipInputStream stream = new ZipInputStream(File.OpenRead(source)))
            {
                // The base path ends in exactly one separator, so a sibling such as "upd2" next to
                // "upd" does not pass the StartsWith test.
                string basePath = Path.GetFullPath(direct).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                ZipEntry nextEntry;
                while ((nextEntry = stream.GetNextEntry()) != null)
                {
                    string fileName = Path.GetFileName(nextEntry.Name);
                    Directory.CreateDirectory(direct);
                    // Entries with no file name, such as directory entries, write nothing; their
                    // folders are created when a file inside them is extracted.
                    if (fileName != string.Empty)
                    {
                        string path = direct + "\\" + nextEntry.Name;
                        string fullPath = Path.GetFullPath(path);
                        // An escaping entry stops the whole extraction with an IOException;
                        // entries already written stay on disk.
                        if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new IOException("Zip entry path is outside the target directory: " + nextEntry.Name);
                        }
                        string directoryName = Path.GetDirectoryName(path);
                        if (!Directory.Exists(directoryName))
                        {
                            Directory.CreateDirectory(directoryName);
                        }
                        using (FileStream stream2 = File.Create(path))
                        {
                            int num = 0x800;
                            byte[] buffer = new byte[0x800];
                            // ZipInputStream.Read returns only the current entry's data, up to
                            // 2048 bytes per pass, and 0 at its end, which ends this copy.
                            while (true)
                            {
                                num = stream.Read(buffer, 0, buffer.Length);
                                if (num <= 0)
                                {
                                    break;
                                }
                                stream2.Write(buffer, 0, num);
                            }
                            stream2.Close();
                            stream2.Dispose();
                        }
                    }
                }
                stream.Close();
                stream.Dispose();
            }
        }
    }
}
