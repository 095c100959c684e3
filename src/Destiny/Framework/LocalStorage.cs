/*
 * Stores values as JSON files in a Destiny/LocalStorage folder under the system temp path, one
 * file for each storage type and key suffix.
 */
using System;
using System.IO;
using System.Text.Json;

namespace Destiny.Framework
{
    public static class LocalStorage
    {
        public static string Folder = Path.Combine(Path.GetTempPath(), "Destiny", "LocalStorage");

        private static string PathOf(LocalStorageType type, string keySuffix)
        {
            // The file name is the type's enum name, an underscore and the suffix, so the suffix
            // "7" gives a name ending in "_7.json".
            return Path.Combine(Folder, type + "_" + keySuffix + ".json");
        }

        public static object Load<T>(LocalStorageType type, string keySuffix)
        {
            string path = PathOf(type, keySuffix);
            // A missing file gives default(T) boxed as object, null for reference types, so
            // callers must cast the result.
            return File.Exists(path) ? JsonSerializer.Deserialize<T>(File.ReadAllText(path)) : default(T);
        }

        public static void Save<T>(LocalStorageType type, T value, string keySuffix)
        {
            // WriteAllText does not create folders, so the folder is created first; this does
            // nothing when it already exists.
            Directory.CreateDirectory(Folder);
            File.WriteAllText(PathOf(type, keySuffix), JsonSerializer.Serialize(value));
        }
    }
}
