/*
 * Makes a deep copy through a Newtonsoft JSON round trip; members the serializer ignores come back
 * as defaults, and a null source yields new T().
 */
using Newtonsoft.Json;

namespace BlazorParameter.Commons.Extensions;

public static class CloneObjectExtension
{
    public static T CloneFromJsonSerialisation<T>(this T objet) where T : new()
    {
        return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(objet)) ?? new();
    }
}
