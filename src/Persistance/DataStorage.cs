/*
 * Reads, writes and deletes the app's JSON files in the app data folder. A lock serializes the
 * read, write and delete calls within the process. Each of those calls catches its own exceptions
 * and reports them to ExceptionManager instead of rethrowing. Other persisted classes call
 * StoreFile from their Store method and are loaded back through GetFile. Because the serializer
 * settings embed type names, subclass instances come back as their original types.
 */
using GenshinAssistant.Interfaces;
using GenshinAssistant.Singletons;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.IO;

using Xamarin.Essentials;

namespace GenshinAssistant.Persistance
{
    static class DataStorage
    {
        /// <summary>
        /// TypeNameHandling.All writes a type marker for every object, so lists of a base type
        /// restore their derived items. Enums are written as names instead of numbers.
        /// </summary>
        private static readonly JsonSerializerSettings _settings;
        /// <summary>
        /// Shared by the read, write and delete methods, so a read cannot overlap a write to the
        /// same file within this process.
        /// </summary>
        private static readonly object _lock;

        static DataStorage()
        {
            _lock = new object();
            _settings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.All,
                Formatting = Formatting.Indented
            };

            _settings.Converters.Add(new StringEnumConverter());
        }

        /// <summary>
        /// Takes a raw file name, not a Filename value, and adds no extension.
        /// </summary>
        public static bool Exists(string filename) => File.Exists(GetFilePath(filename));

        /// <summary>
        /// Returns default, which is null for class types, in three cases: the file is missing, its
        /// content deserializes to null, or reading or parsing throws. Callers must handle a null
        /// result.
        /// </summary>
        public static T GetFile<T>(Filename filename) where T : IStorable
        {
            lock (_lock)
            {
                try
                {
                    var path = GetFilePath(filename);

                    if (!File.Exists(path))
                        return default;

                    var data = JsonConvert.DeserializeObject<T>(File.ReadAllText(path), _settings);

                    if (data is null)
                        return default;

                    return data;
                }
                catch (Exception e)
                {
                    // The failure is reported and swallowed. A corrupt file therefore looks the
                    // same to the caller as a missing one.
                    Singleton<ExceptionManager>.Instance.HandleException(nameof(DataStorage), nameof(GetFile), e);
                    return default;
                }
            }
        }

        /// <summary>
        /// Overwrites the whole file with the serialized item. A failed write is reported, not
        /// thrown, so the caller is not told it failed.
        /// </summary>
        public static void StoreFile<T>(T item, Filename filename)
        {
            lock (_lock)
            {
                try
                {
                    var path = GetFilePath(filename);
                    var json = JsonConvert.SerializeObject(item, _settings);

                    File.WriteAllText(path, json);
                }
                catch (Exception e)
                {
                    Singleton<ExceptionManager>.Instance.HandleException(nameof(DataStorage), nameof(StoreFile), e);
                }
            }
        }

        /// <summary>
        /// Same as above, but writes to a path the caller has already built. No data-folder prefix
        /// or extension is added.
        /// </summary>
        public static void StoreFile<T>(T item, string filepath)
        {
            lock (_lock)
            {
                try
                {
                    string json = JsonConvert.SerializeObject(item, _settings);
                    File.WriteAllText(filepath, json);
                }
                catch (Exception e)
                {
                    Singleton<ExceptionManager>.Instance.HandleException(nameof(DataStorage), nameof(StoreFile), e);
                }
            }
        }

        /// <summary>
        /// Takes a raw file name relative to the app data folder.
        /// </summary>
        public static void DeleteFile(string filename)
        {
            lock (_lock)
            {
                try
                {
                    File.Delete(GetFilePath(filename));
                }
                catch (Exception e)
                {
                    Singleton<ExceptionManager>.Instance.HandleException(nameof(DataStorage), nameof(DeleteFile), e);
                }
            }
        }

        public static void DeleteFile(Filename filename)
        {
            lock (_lock)
            {
                try
                {
                    File.Delete(GetFilePath(filename));
                }
                catch (Exception e)
                {
                    Singleton<ExceptionManager>.Instance.HandleException(nameof(DataStorage), nameof(DeleteFile), e);
                }
            }
        }

        public static string GetFileSize(Filename filename)
        {
            var fileInfo = new FileInfo(GetFilePath(filename));

            if (fileInfo.Exists)
            {
                // Uses 1000 bytes per kb. For example, 2500 bytes shows "2.5 kb", while exactly
                // 1000 bytes shows "1000.0 bytes".
                if (fileInfo.Length > 1000)
                    return $"{fileInfo.Length / 1000f:0.0} kb";
                else
                    return $"{(float)fileInfo.Length:0.0} bytes";
            }

            return "No Data";
        }

        public static string GetTotalStorageSize()
        {
            float sizeInBytes = 0;
            // Only these five files are counted. Missing files add nothing, so if none exist the
            // result is "0.0 bytes".
            var files = new FileInfo[]
            {
                new FileInfo(GetFilePath(Filename.Preset_1)),
                new FileInfo(GetFilePath(Filename.Preset_2)),
                new FileInfo(GetFilePath(Filename.Preset_3)),
                new FileInfo(GetFilePath(Filename.Preset_4)),
                new FileInfo(GetFilePath(Filename.WishBanners))
            };

            foreach (var file in files)
            {
                if (file.Exists)
                    sizeInBytes += file.Length;
            }

            if (sizeInBytes > 1000)
                return $"{sizeInBytes / 1000f:0.0} kb";
            else
                return $"{sizeInBytes:0.0} bytes";
        }

        /// <summary>
        /// Uses the lowercased enum name plus an extension, so Filename.Settings maps to
        /// "settings.json" and Filename.Log to "log.txt".
        /// </summary>
        public static string GetFilePath(Filename filename) => Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, $"{filename.ToString().ToLower()}{GetFileExtension(filename)}");
        public static string GetFilePath(string filename) => Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, filename);

        /// <summary>
        /// Only the log file is plain text. Every other Filename is stored as JSON.
        /// </summary>
        private static string GetFileExtension(Filename filename)
        {
            if (filename == Filename.Log)
                return ".txt";
            else
                return ".json";
        }
    }
}
