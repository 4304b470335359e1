/*
 * Replaces every character the platform forbids in file names with a given character, e.g. "a?b"
 * with '_' gives "a_b" on Windows.
 */
using System;
using System.IO;

namespace ObveRix.Utilities
{
    sealed class PathHelper
    {
        public static string RemoveInvalidFileNameChars(string filename, char replace)
        {
            foreach (var c in Path.GetInvalidFileNameChars())
            {
                filename = filename.Replace(c, replace);
            }
            return filename;
        }
    }
}
