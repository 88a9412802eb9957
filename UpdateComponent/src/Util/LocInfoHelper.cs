/*
 * Reads and writes the local version record, a text file of key=value lines for version, force and
 * file. Write emits exactly the three lines Read recognises, so a written record reads back into
 * the same VersionInfo fields. IO failures in both are logged and rethrown wrapped in a plain
 * Exception.
 */
namespace UpdateComponent.Util
{
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using UpdateComponent.Const;
    using UpdateComponent.Entity;

    internal class LocInfoHelper
    {
        public static VersionInfo Read(string filepath)
        {
            VersionInfo info = new VersionInfo();
            // With no file yet, the record falls back to ConstValue.DefaultVersion and leaves
            // DownloadUrl and MandatoryUpgrade at their defaults.
            if (!File.Exists(filepath))
            {
                info.VersionName = ConstValue.DefaultVersion;
                return info;
            }
            StreamReader reader = null;
            try
            {
                string str;
                using (reader = new StreamReader(File.OpenRead(filepath)))
                {
                    str = "";
                    while ((str = reader.ReadLine()) != null)
                    {
                        // Keys match regardless of case and the value is all text after the first
                        // '=', so "file=pkg=v2.zip" yields "pkg=v2.zip". A repeated key keeps its
                        // last value, and unknown lines are ignored.
                        if (!str.StartsWith("#"))
                        {
                            if (str.ToLower().StartsWith("version="))
                            {
                                info.VersionName = str.Substring(str.IndexOf('=') + 1);
                            }
                            else if (str.ToLower().StartsWith("file="))
                            {
                                info.DownloadUrl = str.Substring(str.IndexOf('=') + 1);
                            }
                            else if (str.ToLower().StartsWith("force="))
                            {
                                // A non-integer force value throws FormatException, which the
                                // IOException handler below does not catch.
                                info.MandatoryUpgrade = int.Parse(str.Substring(str.IndexOf('=') + 1));
                            }
                        }
                    }
                }
                // Clearing reader after the using block keeps the finally block from closing it a
                // second time.
                reader = null;
            }
            catch (IOException exception)
            {
                TruckMonitor.Log.LogHelper.AddErrorLog(exception.StackTrace, exception.Message);
                throw new Exception("local config read err", exception);
            }
            finally
            {
                if (reader != null)
                {
                    try
                    {
                        reader.Close();
                    }
                    catch
                    {
                    }
                    reader = null;
                }
            }
            return info;
        }

        public void Write(VersionInfo info, string filepath)
        {
            StreamWriter writer = null;
            try
            {
                // File.Create replaces any existing record rather than appending to it.
                using (writer = new StreamWriter(File.Create(filepath)))
                {
                    writer.WriteLine("version=" + info.VersionName);
                    writer.WriteLine("force=" + info.MandatoryUpgrade);
                    writer.WriteLine("file=" + info.DownloadUrl);
                }
                writer = null;
            }
            catch (IOException exception)
            {
                TruckMonitor.Log.LogHelper.AddErrorLog(exception.StackTrace, exception.Message);
                throw new Exception("local config write err", exception);
            }
            finally
            {
                if (writer != null)
                {
                    try
                    {
                        writer.Close();
                    }
                    catch
                    {
                    }
                    writer = null;
                }
            }
        }
    }
}
