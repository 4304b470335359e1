using System;
using System.IO;

namespace ObveRix.Utilities
{
    /// <summary>
    /// Class used to log messages to a log file.
    /// <para>The log file will contain the log messages sorted by date.</para>
    /// <para>The log files should be deleted on a regular basis to maintain performance.</para>
    /// </summary>
    internal sealed class Log
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets if file logging is turned on or off
        /// </summary>
        public static bool EnableLogging = false;
        #endregion

        #region Fields

        /// <summary>
        /// Serialises writers within this process only. Another process that opens the file for
        /// writing while it is open here fails, because only read sharing is granted.
        /// </summary>
        private readonly static object fileLock = new object();
        #endregion

        #region PublicMethods

        /// <summary>
        /// Logs an exception to file
        /// <para>The first message written is the first text inside the exception being the exception message. Then the iterates over every inner exception and outputs one more line before printing the stack trace.</para>
        /// </summary>
        /// <param name="ex">The Exception to write to file.</param>
        public static void WriteException(Exception ex)
        {
            // With logging off, nothing is touched, not even the exception's properties.
            if (!EnableLogging)
            {
                return;
            }

            // ex must not be null.
            WriteLine(ex.Message);

            Exception inner = ex.InnerException;
            // Walks the whole inner chain outermost first. Example: A wrapping B wrapping C writes
            // A, B, C, then A's stack trace.
            while (inner != null)
            {
                WriteLine(inner.Message);
                inner = inner.InnerException;
            }

            // Only the outer exception's stack trace is written. It is null for an exception that
            // was never thrown.
            WriteLine(ex.StackTrace);
        }

        /// <summary>
        /// Logs a line of text to file. 
        /// </summary>
        /// <param name="text">The line to log.</param>
        public static void WriteLine(string text)
        {
            if (!EnableLogging)
            {
                return;
            }

            // The folder is CommonApplicationData\CompanyName\Title, shared by all users of the
            // machine.
            string path = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                ApplicationInfo.CompanyName,
                ApplicationInfo.Title);

            // If log folder doesn't exist, create it
            if (!Directory.Exists(path))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(path);
            }

            // Create filename
            path = Path.Combine(path, DateTime.Now.ToString("yyyy-MM-dd") + ".log");

            // Lock to write only one message at a time
            lock (fileLock)
            {
                // The file name is the local date as yyyy-MM-dd plus .log, so a new file starts at
                // local midnight. Append creates the file if it is missing.
                using (FileStream fstream = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.Read))
                {
                    StreamWriter writer = new StreamWriter(fstream);
                    // The timestamp has four fractional-second digits, and text follows it
                    // directly.
                    writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff") + text);
                    // Close flushes the writer before the stream is disposed; without it the
                    // buffered line would be lost.
                    writer.Close();
                }
            }
        }
        #endregion
    }
}
