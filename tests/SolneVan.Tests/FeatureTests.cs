/*
 * Exercises product features end to end against a small pipe-separated library text. The library
 * is written to a file once and shared by every test. NewProduct loads it and creates a fresh
 * product from definition 5, and Session adds a device adaptor that must initialize and is then
 * configured once. The success tests derive their expected numbers from the library's default
 * values, while the error tests check only the prefix of the thrown message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SolneVan;
using Xunit;

// Graphs, live displays, device logs, voice alerts and the chirp tool. These tests use
// the devices on CommunicationPort.kUnknownPort of "HI-PRO" (logs), "NOAHlink" (voice alerts)
// and "CAA" (live displays, chirp tool, a full alert memory).
public class FeatureTests
{
    // Memory values: gain 12 (double), mode index 1 of 1;2;4 (double view 2); system trim 5.
    const string LibraryText =
        "library|77|Feature test library|PLAT-F|16000\n" +
        "product|5|Feature product|2|8\n" +
        "param|memory|gain|double|0|40|12||dB|Gain|Overall gain|G|Gain|0\n" +
        "param|memory|mode|indexedlist|0|2|1|1;2;4||Mode|Compression mode|M|Mode|0\n" +
        "param|system|trim|integer|0|10|5|||Trim|Factory trim|T|Trim|0\n" +
        "graph|1\ngraph|2\n" +
        "display|4|WDRC\ndisplay|8|Output levels\n";

    /// <summary>
    /// Lazy writes the file on first use only, and the file is kept so later tests load the same
    /// path; LibraryTests instead deletes its files after loading.
    /// </summary>
    static readonly Lazy<string> LibraryPath = new Lazy<string>(() => TestFiles.Write(LibraryText));

    static IProduct NewProduct() =>
        ProductManager.GetInstance().LoadLibraryFromFile(LibraryPath.Value).Products.GetById(5).CreateProduct();

    // A product with an initialized and configured session on the interface's kUnknownPort device.
    static IProduct Session(string interfaceName, out ICommunicationAdaptor adaptor)
    {
        IProduct product = NewProduct();
        adaptor = ProductManager.GetInstance().CreateCommunicationInterface(interfaceName, CommunicationPort.kUnknownPort, "");
        // InitializeDevice reports success as a bool, so the assertion stops the test at once if
        // no session opens.
        Assert.True(product.InitializeDevice(adaptor));
        // This configuration counts toward the device's usage log, which is why DeviceLogs resets
        // that log before asserting zero counters.
        product.ConfigureDevice();
        return product;
    }

    // The stand-in's alert hash: h = (h * 31 + b) mod 256 over the alert's bytes.
    static byte Hash(byte[] alert)
    {
        byte h = 0;
        // The byte cast keeps h in 0..255. Example for {1, 2, 3, 4}: 1, then 31 + 2 = 33, then 33
        // * 31 + 3 = 1026, which wraps to 2, then 2 * 31 + 4 = 66.
        foreach (byte b in alert) h = (byte)(h * 31 + b);
        return h;
    }

    [Fact]
    public void Graphs()
    {
        IProduct product = NewProduct();
        IGraphDefinitionList graphs = product.Graphs;
        Assert.Equal(2, graphs.Count);
        Assert.True(graphs.ContainsId(GraphId.kInputOutput));
        Assert.False(graphs.ContainsId(GraphId.kUnknownGraph));
        Assert.Null(graphs.GetById(GraphId.kUnknownGraph));
        var ids = new List<GraphId>();
        // Disposing an enumerated definition leaves the list's own element in place.
        foreach (IGraphDefinition definition in graphs) { ids.Add(definition.Id); ((IDisposable)definition).Dispose(); }
        foreach (IGraphDefinition definition in graphs) ids.Add(definition.Id);
        // The second pass repeats the first pass's ids in the same order, which shows the
        // disposals removed no elements.
        Assert.Equal(new[] { GraphId.kFrequencyResponse, GraphId.kInputOutput, GraphId.kFrequencyResponse, GraphId.kInputOutput }, ids);

        // Gain g = 12 + 2 from the current memory: input/output adds g, frequency response is g + f/1000.
        IGraph io = graphs.GetById(GraphId.kInputOutput).CreateGraph();
        Assert.Equal(GraphId.kInputOutput, io.Id);
        io.SetDomain(3, new double[] { 40, 60, 80 });
        var points = new double[3];
        io.CalculatePoints(3, points);
        // Each point is its input level plus 14: 40 + 14 = 54, 60 + 14 = 74, 80 + 14 = 94.
        Assert.Equal(new double[] { 54, 74, 94 }, points);
        // The "memory" setting picks the memory the points come from: memory 1 with gain 30.
        IParameterList settings = io.GraphSettings;
        Assert.Equal(1, settings.Count);
        Assert.True(settings.ContainsId("memory"));
        IParameterMemory second = null;
        // The loop keeps the last memory, which is memory 1 of the product's two. Gain 30 plus the
        // mode's 2 gives 32, so 40 becomes 72.
        foreach (IParameterMemory memory in product.Memories) second = memory;
        second.Parameters.GetById("gain").DoubleValue = 30;
        settings.GetById("memory").Value = 1;
        io.CalculatePoints(3, points);
        Assert.Equal(new double[] { 72, 92, 112 }, points);
        IGraph fr = graphs.GetById(GraphId.kFrequencyResponse).CreateGraph();
        fr.SetDomain(2, new double[] { 500, 2000 });
        fr.CalculatePoints(2, points);
        // The frequency graph still reads gain 12 + 2 = 14, giving 14 + 500/1000 = 14.5 and 14 +
        // 2000/1000 = 16. Only two points are compared because the third slot keeps 112 from the
        // earlier calculation.
        Assert.Equal(new double[] { 14.5, 16 }, new[] { points[0], points[1] });
    }

    [Fact]
    public void LiveDisplays()
    {
        IProduct product = Session("CAA", out _);
        ILiveDisplayList displays = product.LiveDisplays;
        Assert.Equal(2, displays.Count);
        Assert.True(displays.ContainsId(LiveDisplayType.kOutputLevels));
        Assert.False(displays.ContainsId(LiveDisplayType.kEC));
        Assert.Null(displays.GetById(LiveDisplayType.kEC));
        var names = new List<string>();
        foreach (ILiveDisplay d in displays) names.Add(d.Name);
        // Names come back in the order the display lines appear in the library.
        Assert.Equal(new[] { "WDRC", "Output levels" }, names);

        ILiveDisplay display = displays.GetById(LiveDisplayType.kWDRC);
        Assert.Equal(LiveDisplayType.kWDRC, display.Type);
        // Read needs a started display; ReadingALiveDisplayNotStartedIsAnError shows it throws
        // both before Start and after Stop.
        display.Start();
        // 10 * input signal + the device's stored values (gain 12, mode index 1).
        product.InputSignal = InputSignalType.kFlatComposite;
        Assert.Equal("WDRC=33", display.Read());
        product.InputSignal = InputSignalType.kICRAComposite;
        // Only the input signal changed between the two reads, so the difference of 20 comes from
        // the ten-times-signal term.
        Assert.Equal("WDRC=53", display.Read());
        display.Stop();
    }

    [Fact]
    public void DeviceLogs()
    {
        IProduct product = Session("HI-PRO", out ICommunicationAdaptor adaptor);
        // Session already configured once, so the usage counters are reset before they can be
        // asserted as zero.
        product.ResetDataLog(LogType.kUsageTime);
        Assert.Equal("configurations=0\nsessions=0\n", product.GenerateLog(LogType.kUsageTime));
        Assert.True(product.InitializeDevice(adaptor));
        product.ConfigureDevice();
        product.ConfigureDevice();
        // The second initialize opens one session and both configurations count: configurations=2,
        // sessions=1. The Begin/End pair gives the same text format as GenerateLog.
        Assert.Equal("configurations=2\nsessions=1\n", product.EndGenerateLog(product.BeginGenerateLog(LogType.kUsageTime)));

        string shortLog = product.GenerateLog(LogType.kShort);
        Assert.StartsWith("library=77\nproduct=5\nserial=0\nfirmware=", shortLog);
        Assert.EndsWith("sessions=1\n", shortLog);
        string longLog = product.EndGenerateLog(product.BeginGenerateLog(LogType.kLong));
        // Memory parameters appear per memory index (memory0, memory1), while the system parameter
        // trim appears under memory-3.
        foreach (string line in new[] { "library=77\n", "memories=2\n", "memory0.gain=12\n", "memory1.mode=1\n", "memory-3.trim=5\n", "configurations=2\n" })
            Assert.Contains(line, longLog);

        // Each reset clears the counters its log reports: short the sessions, long every counter.
        product.ResetDataLog(LogType.kShort);
        Assert.EndsWith("sessions=0\n", product.GenerateLog(LogType.kShort));
        // The short reset zeroed sessions only; configurations stays at 2 until the long reset.
        Assert.Equal("configurations=2\nsessions=0\n", product.GenerateLog(LogType.kUsageTime));
        product.ResetDataLog(LogType.kLong);
        Assert.Contains("configurations=0\n", product.GenerateLog(LogType.kLong));
    }

    [Fact]
    public void VoiceAlertsAndIndicators()
    {
        IProduct product = Session("NOAHlink", out ICommunicationAdaptor adaptor);
        // The device may already hold alerts, so counts and memory are read first and later checks
        // are offsets from them.
        int used = product.ReadVoiceAlertsUsedMemory(), count = product.GetAlertsCount();
        byte[] first = { 1, 2, 3, 4 }, second = { 200, 100, 50 }, third = { 9, 8 };
        // The three alerts are written by three routes: the direct call, the Begin call (already
        // completed when it returns), and the manufacturing object after SetProduct binds it to
        // this product.
        product.WriteVoiceAlert(first.Length, first);
        Assert.True(product.BeginWriteVoiceAlert(second.Length, second).IsCompleted);
        IManufacturing manufacturing = ProductManager.GetInstance().GetManufacturing();
        manufacturing.SetProduct(product);
        manufacturing.WriteVoiceAlert(third.Length, third);

        Assert.Equal(count + 3, product.GetAlertsCount());
        // Used memory grows by the alert lengths 4 + 3 + 2 = 9.
        Assert.Equal(used + 9, product.ReadVoiceAlertsUsedMemory());
        Assert.Equal(used + 9, product.EndReadVoiceAlertsUsedMemory(product.BeginReadVoiceAlertsUsedMemory()));
        int total = product.ReadVoiceAlertsTotalMemory();
        Assert.True(total > used + 9);
        Assert.Equal(total, product.EndReadVoiceAlertsTotalMemory(product.BeginReadVoiceAlertsTotalMemory()));

        var hashes = new byte[count + 3];
        product.ReadVoiceAlertHashes(hashes.Length, hashes);
        // New hashes follow the existing ones in write order; Hash(first) is 66.
        Assert.Equal(new[] { Hash(first), Hash(second), Hash(third) }, new[] { hashes[count], hashes[count + 1], hashes[count + 2] });
        var again = new byte[count + 3];
        product.EndReadVoiceAlertHashes(product.BeginReadVoiceAlertHashes(again.Length), again.Length, again);
        Assert.Equal(hashes, again);

        // Alerts are named "alert<n>" in write order; playing one posts an event to the adaptor's handler.
        IEventHandler events = ProductManager.GetInstance().GetEventHandler();
        adaptor.SetEventHandler(events);
        // Names count from alert0, so alert<count + 1> is the second of the three new alerts.
        product.PlayAcousticIndicator("alert" + (count + 1));
        IEvent played = events.GetEvent();
        Assert.Equal(EventType.kAcousticIndicatorPlayed, played.Type);
        Assert.Equal("alert" + (count + 1), played.Data);
    }

    [Fact]
    public void ChirpTool()
    {
        IProduct product = Session("CAA", out _);
        product.InputSignal = InputSignalType.kPureTone;
        Assert.Equal(InputSignalType.kPureTone, product.InputSignal);
        Assert.Equal(ChirpToolStatusType.kChirpToolNotRun, product.ChirpToolStatus);
        // The run has already completed when Begin returns, so the status can be checked right
        // away.
        Assert.True(product.BeginRunChirpTool().IsCompleted);
        Assert.Equal(ChirpToolStatusType.kChirpToolFinished, product.ChirpToolStatus);

        // FR[k] = stored value k (gain 12, mode index 1) + 16000/1000; IR[t] = sum(FR) / 16000 / (t + 1).
        IChirpToolResultList frequency = product.ChirpToolFrequencyResponse;
        Assert.Equal(2, frequency.Count);
        var values = new List<double>();
        foreach (double v in frequency) values.Add(v);
        // Trace: 12 + 16 = 28 and 1 + 16 = 17, where 16000 is the library header's last field.
        Assert.Equal(new double[] { 28, 17 }, values);
        IChirpToolResultList impulse = product.ChirpToolImpulseResponse;
        values.Clear();
        foreach (double v in impulse) values.Add(v);
        // The frequency results sum to 28 + 17 = 45, giving 45/16000 at t = 0 and half that at t =
        // 1.
        Assert.Equal(new[] { 45.0 / 16000, 45.0 / 16000 / 2 }, values);
    }

    [Fact]
    public void GraphPointsBeforeADomainAreAnError()
    {
        IGraph graph = NewProduct().Graphs.GetById(GraphId.kInputOutput).CreateGraph();
        // No SetDomain call precedes CalculatePoints here.
        Assert.StartsWith("E_GRAPH_NO_DOMAIN", Assert.ThrowsAny<Exception>(() => graph.CalculatePoints(1, new double[1])).Message);
    }

    [Fact]
    public void ReadingALiveDisplayNotStartedIsAnError()
    {
        ILiveDisplay display = Session("CAA", out _).LiveDisplays.GetById(LiveDisplayType.kOutputLevels);
        Assert.StartsWith("E_LIVE_DISPLAY_NOT_STARTED", Assert.ThrowsAny<Exception>(() => display.Read()).Message);
        display.Start();
        display.Stop();
        // A stop returns the display to the not-started state for Read.
        Assert.StartsWith("E_LIVE_DISPLAY_NOT_STARTED", Assert.ThrowsAny<Exception>(() => display.Read()).Message);
    }

    [Fact]
    public void WritingPastTheAlertMemoryIsAnError()
    {
        IProduct product = Session("CAA", out _);
        int free = product.ReadVoiceAlertsTotalMemory() - product.ReadVoiceAlertsUsedMemory();
        // The guard skips the fill when the memory is already full.
        if (free > 0) product.WriteVoiceAlert(free, new byte[free]);
        Assert.StartsWith("E_VOICE_ALERT_MEMORY_FULL", Assert.ThrowsAny<Exception>(() => product.WriteVoiceAlert(1, new byte[1])).Message);
        // The refused write leaves used memory at the total, so a failed write takes no space.
        Assert.Equal(product.ReadVoiceAlertsTotalMemory(), product.ReadVoiceAlertsUsedMemory());
    }

    [Fact]
    public void PlayingAnUnknownIndicatorIsAnError()
    {
        IProduct product = Session("NOAHlink", out _);
        // With count alerts named alert0 to alert<count - 1>, this name is one past the last.
        string next = "alert" + product.GetAlertsCount();
        Assert.StartsWith("E_UNKNOWN_INDICATOR", Assert.ThrowsAny<Exception>(() => product.PlayAcousticIndicator(next)).Message);
        Assert.StartsWith("E_UNKNOWN_INDICATOR", Assert.ThrowsAny<Exception>(() => product.PlayAcousticIndicator("chime")).Message);
    }

    [Fact]
    public void ChirpToolResultsBeforeARunAreAnError()
    {
        IProduct product = NewProduct();
        // Without a session the run fails inside its AsyncResult and the tool stays not run.
        Assert.True(product.BeginRunChirpTool().IsCompleted);
        Assert.Equal(ChirpToolStatusType.kChirpToolNotRun, product.ChirpToolStatus);
        // Reading either result property throws while the tool has not run.
        Assert.StartsWith("E_CHIRP_TOOL_NOT_RUN", Assert.ThrowsAny<Exception>(() => product.ChirpToolFrequencyResponse).Message);
        Assert.StartsWith("E_CHIRP_TOOL_NOT_RUN", Assert.ThrowsAny<Exception>(() => product.ChirpToolImpulseResponse).Message);
    }
}
