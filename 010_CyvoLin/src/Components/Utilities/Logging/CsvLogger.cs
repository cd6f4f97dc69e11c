/*
 * Appends lines to a CSV file inside a folder under a base directory, and writes a header line
 * first when the file does not exist yet. GetCsvFilePath checks its names, picks the default base,
 * creates the folder if needed and returns the full path. LogLine checks the header and the line,
 * gets the path from GetCsvFilePath, then appends.
 */
using System;
using System.IO;

namespace CyvoLin.Components.Utilities.Logging
{
    public static class CsvLogger
    {
        public static string GetCsvFilePath(string fileName, string folderName,  string baseDirectory = null)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                // Whitespace-only names are rejected too, with ArgumentNullException rather than
                // ArgumentException.
                throw new ArgumentNullException(nameof(fileName), "The file name cannot be null or empty.");
            }

            if (string.IsNullOrWhiteSpace(folderName))
            {
                throw new ArgumentNullException(nameof(folderName), "The folder name cannot be null or empty.");
            }

            if (string.IsNullOrWhiteSpace(baseDirectory))
            {
                // The default base is the root of the drive that holds the system directory, for
                // example C:\ when that directory is C:\Windows\System32.
                baseDirectory = Path.GetPathRoot(Environment.SystemDirectory);
            }

            string csvDirectory = Path.Combine(baseDirectory, folderName);
            EnsureDirectoryExists(csvDirectory);

            return Path.Combine(csvDirectory, fileName);
        }
        public static void LogLine(string fileName, string header, string line, string folderName, string baseDirectory = null)
        {
            if (string.IsNullOrWhiteSpace(header))
            {
                throw new ArgumentNullException(nameof(header), "The header cannot be null or empty.");
            }
            if (string.IsNullOrWhiteSpace(line))
            {
                throw new ArgumentNullException(nameof(line), "The line cannot be null or empty.");
            }

            
            string filePath = GetCsvFilePath(fileName, folderName, baseDirectory);
            // Only a file that does not exist yet gets the header; an existing file, even an empty
            // one, gets none.
            if (!File.Exists(filePath))
            {
                File.AppendAllText(filePath, header + Environment.NewLine);
            }

            File.AppendAllText(filePath, line + Environment.NewLine);
        }

        /// <summary>
        /// Ensures the directory exists, creating it if necessary
        /// </summary>
        /// <param name="directoryPath"></param>
        private static void EnsureDirectoryExists(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
        }
    }
}
