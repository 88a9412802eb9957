/*
 * Loads settings once from update.ini in the current directory and hands them out by lower-case
 * key; only the uri line is kept.
 */
namespace UpdateComponent.Util
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    public static class ConfigHelper
    {
        private static Dictionary<string, string> IniDic;

        static ConfigHelper()
        {
            IniDic = new Dictionary<string, string>();
            using (StreamReader reader = new StreamReader(File.Open(Environment.CurrentDirectory + @"\update.ini", FileMode.Open)))
            {
                string str = string.Empty;
                while ((str = reader.ReadLine()) != null)
                {
                    // Lines starting with '#' are skipped, the key match ignores case, and the
                    // value is everything after the first '='. A second uri line makes Add throw,
                    // which fails type initialisation.
                    if (!str.StartsWith("#") && str.ToLower().StartsWith("uri="))
                    {
                        IniDic.Add("uri", str.Substring(str.IndexOf('=') + 1));
                    }
                }
            }
        }

        public static string GetValue(string key)
        {
            // Keys are lowered first, so "URI" finds "uri"; any other key throws
            // KeyNotFoundException.
            return IniDic[key.ToLower()];
        }
    }
}
