// Stand-in for the Unity engine's UnityEngine.JsonUtility: fills the public fields of a [Serializable] class whose names match the JSON keys (Unity is the host and is not rebuilt).
using System;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public static class JsonUtility
    {
        public static T FromJson<T>(string json)
        {
            T result = (T)Activator.CreateInstance(typeof(T), true);
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    JsonElement value;
                    if (doc.RootElement.TryGetProperty(field.Name, out value))
                    {
                        field.SetValue(result, value.Deserialize(field.FieldType));
                    }
                }
            }
            return result;
        }
    }
}
