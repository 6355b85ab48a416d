using Newtonsoft.Json;
using System.IO;
using System.Net;
using System.Text;
using System.Collections.Generic;

namespace MelteTro.CommonControls.HelperClasses;

public class JsonDeserializer<T>
{
    public static T DeserializeJsonFromUrl(string url)
    {
        using (var client = new WebClient())
        {
            var data = client.DownloadData(url);
            // Bytes are always decoded as UTF-8, whatever charset the server sends.
            var json = Encoding.UTF8.GetString(data);

            // Only parse failures yield default(T); download errors reach the caller.
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (System.Exception)
            {
                return default(T);
            }
        }
    }

    /// <summary>
    /// Unlike DeserializeJson, file and parse errors here and in DeserializeJsonFromPath propagate.
    /// </summary>
    public static List<T> DeserializeJsonFromPathList(string path)
    {
        var json = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<List<T>>(json);
    }
    
    public static T DeserializeJsonFromPath(string path)
    {
        var json = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<T>(json);
    }

    public static T DeserializeJson(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch
        {
            // Malformed JSON yields default(T), which is null for reference types.
            return default(T);
        }
    }

    public static string Serialize(object value)
    {
        try
        {
            return JsonConvert.SerializeObject(value);
        }
        catch
        {
            // Callers get null when serialization throws.
            return null;
        }
    }
}
