/*
 * Checks how library text is parsed into ids, products and transducer models, and which inputs
 * give errors. Load writes the text to a file and deletes it in a finally block, so the returned
 * library must already hold what the tests read. The error tests check the message prefix and, for
 * a parse error, the line number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SolneVan;
using Xunit;

public class LibraryTests
{
    /// <summary>
    /// Product 1 carries three extra fields that fill its update properties, while product 2 has
    /// none. The two model lines share id MIC-1 and differ in their type field.
    /// </summary>
    const string TwoProducts =
        "library|42|Test library|TestPlatform|16000\n" +
        "product|1|First product|4|64|FW-NEXT|2.0.0|1.5.0\n" +
        "param|memory|Gain|integer|0|40|20||dB|Gain|Gain|G|Gain|0\n" +
        "product|2|Second product|2|32\n" +
        "model|MIC-1|1|5;6|250:-36:0;1000:-35:-12.5\n" +
        "model|MIC-1|4|9|500:100:-10\n";

    static ILibrary Load(string text)
    {
        string path = TestFiles.Write(text);
        // The finally block removes the file whether loading succeeds or throws.
        try { return ProductManager.GetInstance().LoadLibraryFromFile(path); }
        finally { File.Delete(path); }
    }

    [Fact]
    public void ProductLibrary()
    {
        ILibrary library = Load(TwoProducts);
        Assert.Equal(42, library.LibraryId);
        Assert.Equal("Test library", library.Description);
        Assert.Equal("TestPlatform", library.PlatformName);
        Assert.False(library.HasKey);

        IProductDefinitionList products = library.Products;
        Assert.Equal(2, products.Count);
        Assert.True(products.ContainsId(2));
        IProductDefinition first = products.GetById(1);
        Assert.Equal("First product", first.Description);
        Assert.Equal(42, first.LibraryId);
        Assert.Equal(4, first.NumberOfMemories);
        Assert.Equal(64, first.ManufacturerDataAreaLength);
        Assert.True(first.HasUpdate);
        Assert.Equal("FW-NEXT", first.UpdateFirmwareId);
        Assert.Equal("2.0.0", first.UpdateFirmwareVersion);
        Assert.Equal("1.5.0", first.UpdateRadioApplicationVersion);
        Assert.False(products.GetById(2).HasUpdate);

        var seen = new List<string>();
        foreach (IProductDefinition product in products)
            seen.Add(product.ProductId + ":" + product.Description);
        Assert.Equal(new[] { "1:First product", "2:Second product" }, seen);
    }

    [Fact]
    public void LibraryTransducerModels()
    {
        ITransducerModelList models = Load(TwoProducts).TransducerModels;
        Assert.Equal(2, models.Count);
        Assert.True(models.Contains("MIC-1", TransducerModelType.kReceiverSensitivityModel));
        Assert.False(models.Contains("MIC-1", TransducerModelType.kTelecoilSensitivityModel));

        var seen = new List<TransducerModelType>();
        foreach (ITransducerModel m in models) seen.Add(m.Type);
        // Models enumerate in the order their lines appear in the file.
        Assert.Equal(new[] { TransducerModelType.kMicrophoneSensitivityModel, TransducerModelType.kReceiverSensitivityModel }, seen);

        ITransducerModel model = models.GetByIdAndType("MIC-1", TransducerModelType.kMicrophoneSensitivityModel);
        Assert.Equal("MIC-1", model.Id);
        Assert.Equal(TransducerModelType.kMicrophoneSensitivityModel, model.Type);
        Assert.Equal(2, model.ArdIdLength);
        int[] ardIds = { -1, -1, -1 };
        model.ArdId(model.ArdIdLength, ardIds);
        // ArdIdLength is 2 from the two ids in "5;6", and only that many entries are written, so
        // the third slot keeps its -1.
        Assert.Equal(new[] { 5, 6, -1 }, ardIds);

        IFreqPointList data = model.Data;
        Assert.Equal(2, data.Count);
        var points = new List<(double, double, double)>();
        foreach (IFreqPoint p in data) points.Add((p.Frequency, p.Magnitude, p.Phase));
        // Each data field is frequency:magnitude:phase, with ';' between points.
        Assert.Equal(new[] { (250.0, -36.0, 0.0), (1000.0, -35.0, -12.5) }, points);
    }

    [Fact]
    public void MissingLibraryFileIsAnError()
    {
        // A fresh Guid name gives a path the test never writes.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".library");
        Assert.StartsWith("E_FILE_NOT_FOUND", Assert.ThrowsAny<Exception>(() => ProductManager.GetInstance().LoadLibraryFromFile(path)).Message);
    }

    [Fact]
    public void MalformedLibraryLineIsAnErrorNamingTheLine()
    {
        string text = "library|42|Test library|TestPlatform|16000\n# a comment\nproduct|1|First product|many|64\n";
        string message = Assert.ThrowsAny<Exception>(() => Load(text)).Message;
        Assert.StartsWith("E_LIBRARY_MALFORMED", message);
        Assert.Contains("line 3", message);
    }

    [Fact]
    public void LookupByUnknownIdGivesNull()
    {
        ILibrary library = Load(TwoProducts);
        Assert.Null(library.Products.GetById(3));
        Assert.False(library.Products.ContainsId(3));
        Assert.Null(library.TransducerModels.GetByIdAndType("MIC-2", TransducerModelType.kMicrophoneSensitivityModel));
    }

    [Fact]
    public void EveryLibraryKeyIsRefused()
    {
        ILibrary library = Load(TwoProducts);
        Assert.StartsWith("E_LIBRARY_KEY_REFUSED", Assert.ThrowsAny<Exception>(() => library.UnlockLibrary("any key")).Message);
        // A refused unlock leaves HasKey at false.
        Assert.False(library.HasKey);
    }

    [Fact]
    public void DemoLibraryLoads()
    {
        ILibrary demo = ProductManager.GetInstance().LoadLibraryFromFile(TestFiles.Sample("demo.library"));
        // Only lower bounds are asserted, so the sample file can gain entries without breaking the
        // test.
        Assert.True(demo.Products.Count >= 2);
        Assert.True(demo.TransducerModels.Count >= 2);
    }
}
