/*
 * Appends each message as a timestamped line to a text file, reopening the file on every call.
 */
using System;
using System.IO;

namespace CompressDataNew.MyClass
{
    public class Logger
    {
        /// <summary>
        /// A relative path, so it resolves against the process's current working directory.
        /// </summary>
        public string FilePath = "Log.txt";

        public void Log(string message)
        {
            using (StreamWriter writer = new StreamWriter(FilePath, true))
            {
                writer.WriteLine(DateTime.Now.ToString() + " | " + message);
            }
        }
    }
}
