// Stand-in for the maker's shared library Plaice.Equipment (Log.LogWriter): only the members SureFile calls.
using System;
using System.IO;

namespace Plaice.Equipment.Log
{
    public static class LogWriter
    {
        /// <summary>The one log file, in the running program's folder.</summary>
        private static readonly string LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plaice.Equipment.log");

        public static void Write(string message)
        {
            append("INFO", message);
        }

        public static void WriteDebug(string message)
        {
            append("DEBUG", message);
        }

        private static void append(string level, string message)
        {
            File.AppendAllText(LogPath, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", DateTime.Now, level, message, Environment.NewLine));
        }
    }
}
