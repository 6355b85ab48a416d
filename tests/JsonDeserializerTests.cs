using System;
using System.Collections.Generic;
using System.IO;
using MelteTro.CommonControls.HelperClasses;
using Xunit;

namespace MelteTro.Tests;

public class JsonDeserializerTests : IDisposable
{
    public class Library
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    private readonly string _path = Path.GetTempFileName();

    public void Dispose() => File.Delete(_path);

    [Fact]
    public void ReadsAListAndAnObjectFromAFilePath()
    {
        File.WriteAllText(_path, "[{\"Name\":\"Doors\",\"Count\":2},{\"Name\":\"Walls\",\"Count\":5}]");

        List<Library> list = JsonDeserializer<Library>.DeserializeJsonFromPathList(_path);

        Assert.Equal(new[] { "Doors", "Walls" }, list.ConvertAll(l => l.Name));
        Assert.Equal(5, list[1].Count);

        File.WriteAllText(_path, "{\"Name\":\"Doors\",\"Count\":2}");
        Assert.Equal("Doors", JsonDeserializer<Library>.DeserializeJsonFromPath(_path).Name);
    }

    [Fact]
    public void ReadsAnObjectFromAFileUrl()
    {
        File.WriteAllText(_path, "{\"Name\":\"Windows\",\"Count\":3}");

        var library = JsonDeserializer<Library>.DeserializeJsonFromUrl(new Uri(_path).AbsoluteUri);

        Assert.Equal(("Windows", 3), (library.Name, library.Count));
    }

    [Fact]
    public void ReadsTextAndGivesTheDefaultForMalformedText()
    {
        Assert.Equal(7, JsonDeserializer<Library>.DeserializeJson("{\"Name\":\"Roofs\",\"Count\":7}").Count);
        Assert.Null(JsonDeserializer<Library>.DeserializeJson("{\"Name\":"));
    }

    [Fact]
    public void SerializeWritesTheObjectAsJson()
    {
        var json = JsonDeserializer<Library>.Serialize(new Library { Name = "Floors", Count = 4 });

        Assert.Equal("{\"Name\":\"Floors\",\"Count\":4}", json);
    }
}
