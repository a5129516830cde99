/*
 * Caches objects as JSON files in a "Spectral" folder under the system temp path, one file per
 * name. Add serializes the model with Json.NET, creates the folder if needed, deletes files
 * created more than a day ago, and then writes the JSON as UTF-8. Get is a one-shot read: it
 * deletes the file it reads, so a second Get for the same name returns the default value.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Core.Spectral
{
    public class CacheFileManager : ICacheFileManager
    {
        /// <summary>
        /// Fixed per process as the temp path plus "Spectral"; every method works inside this
        /// folder.
        /// </summary>
        private string _basePath = Path.Combine(Path.GetTempPath(), "Spectral");

        public async Task Add<T>(T model, string fileName)
        {
            var jsonContent = JsonConvert.SerializeObject(model);

            // Create the folder if it doesn't exist yet.
            if (!Directory.Exists(_basePath))
                Directory.CreateDirectory(_basePath);

            // Purging happens before the new file is written, so the file being added is never
            // removed by this pass.
            RemoveOldFiles();

            // File.Create overwrites a file of the same name, so adding under an existing name
            // replaces the earlier entry.
            using (var stream = File.Create(Path.Combine(_basePath, fileName)))
            {
                var fileContent = Encoding.UTF8.GetBytes(jsonContent);
                await stream.WriteAsync(fileContent, 0, fileContent.Length);
            }
        }


        public T Get<T>(string fileName)
        {
            var fullPath = Path.Combine(_basePath, fileName);

            if (File.Exists(fullPath))
            {
                var jsonContent = Encoding.UTF8.GetString(File.ReadAllBytes(fullPath));
                // Remove file after read it.
                Remove(fullPath);

                // The file has already been deleted here, so a payload that fails to deserialize
                // is still consumed.
                return JsonConvert.DeserializeObject<T>(jsonContent);
            }

            // A missing file yields default(T), which is null for reference types.
            return default(T);
        }


        private void Remove(string fileName)
        {
            // Path.Combine returns the second argument when it is rooted, so both full paths from
            // Get and RemoveOldFiles and bare file names resolve to the right file.
            var fullPath = Path.Combine(_basePath, fileName);

            if (File.Exists(fullPath))
            {
                File.Delete(fullPath);
            }
        }


        /// <summary>
        /// Remove the files that are not used.
        /// </summary>
        private void RemoveOldFiles()
        {
            // Check if the folder Exists.
            if (Directory.Exists(_basePath))
            {
                var directoryInfo = new DirectoryInfo(_basePath);
                var files = directoryInfo.GetFiles();

                foreach (var fileInfo in files)
                {
                    // Creation time is local, matching DateTime.Now below, so a file created 25
                    // hours ago falls before the cutoff and is deleted.
                    DateTime fileTime = File.GetCreationTime(fileInfo.FullName);
                    DateTime oneDayAgo = DateTime.Now.AddDays(-1);
                    // Check if the file is older than one day, then remove it.
                    if (DateTime.Compare(fileTime, oneDayAgo) < 0)
                        Remove(fileInfo.FullName);
                }
            }
        }
    }
}
