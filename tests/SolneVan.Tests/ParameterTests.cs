/*
 * Product 501 is built from inline library text and used in two ways: offline through
 * CreateProduct alone, or through Session, which binds it to a NOAHlink adaptor and can also
 * configure it. Helpers reach a parameter by memory index and id, load a parameter file with every
 * flag off, and assert that a call throws an exception whose message starts with an error name. A
 * new Session on a port reaches the same device as earlier ones, so a second product can read back
 * what a first one wrote.
 */
using System;
using System.IO;
using System.Linq;
using SolneVan;
using Xunit;
using static SolneVan.CommunicationPort;
using static SolneVan.ParameterSpace;
using static SolneVan.ParameterType;
using static SolneVan.TransducerPort;
using static SolneVan.TransducerModelType;

// Parameters, memories, parameter files, manufacturer data, transducer models and the README
// example. Devices: NOAHlink on the left and right ports only.
public class ParameterTests
{
    /// <summary>
    /// Builds one param line in which range is min|max|default. The name, units, description and
    /// module fields are all derived from the id, and the line ends in a newline. For example,
    /// Param("gain", "integer", "0|40|10") gives param|memory|gain|integer|0|40|10||gain units|gain
    /// name|gain text|gain-s|gain module|0.
    /// </summary>
    static string Param(string id, string type, string range, string values = "", string space = "memory", int constant = 0) =>
        $"param|{space}|{id}|{type}|{range}|{values}|{id} units|{id} name|{id} text|{id}-s|{id} module|{constant}\n";

    /// <summary>
    /// Product 501 has 2 memories and a 16-byte manufacturer data area, which the bounds test
    /// exceeds at offset 14 with length 4. chip is a constant system integer fixed at 7. Model
    /// lines give id, transducer port, ';'-separated ARD ids, then data points. MIC-A sits on port
    /// 1 (microphone 1) and REC-A on port 4 (receiver 1).
    /// </summary>
    static readonly string Library = "library|50|Parameter tests|PX|16000\nproduct|501|Two memories|2|16\n"
        + Param("gain", "integer", "0|40|10") + Param("slope", "double", "-1.5|1.5|0.5") + Param("nr", "boolean", "0|1|1")
        + Param("corner", "indexedlist", "0|2|1", "250;500;1000") + Param("program", "indexedtextlist", "0|2|0", "Quiet;Noisy;Music")
        + Param("trim", "byte", "0|255|128") + Param("chip", "integer", "7|7|7", "", "system", 1) + Param("led", "boolean", "0|1|0", "", "system")
        + "model|MIC-A|1|11;12|100:1:0;1000:2:0\nmodel|REC-A|4|20|100:3:0\n";

    /// <summary>
    /// Every call writes and loads the library again and returns product 501's definition, so each
    /// product starts from the defaults.
    /// </summary>
    static IProductDefinition Definition() =>
        ProductManager.GetInstance().LoadLibraryFromFile(TestFiles.Write(Library)).Products.GetById(501);

    /// <summary>
    /// Reading sessions pass configure: false, so their values come only from their own
    /// ReadParameters and not from a ConfigureDevice of their own.
    /// </summary>
    static IProduct Session(CommunicationPort port, bool configure = true)
    {
        IProduct product = Definition().CreateProduct();
        product.InitializeDevice(ProductManager.GetInstance().CreateCommunicationInterface("NOAHlink", port, ""));
        if (configure) product.ConfigureDevice();
        return product;
    }

    /// <summary>
    /// Memories are picked by their position in enumeration order, 0 or 1 for product 501.
    /// </summary>
    static IParameterList Params(IProduct product, int memory) =>
        product.Memories.Cast<IParameterMemory>().ElementAt(memory).Parameters;
    static IParameter P(IProduct product, int memory, string id) => Params(product, memory).GetById(id);

    /// <summary>
    /// With all three flags false the load stays off the device. Values only land in the product's
    /// memories, and manufacturer data and voice alerts are skipped, as ParameterFile shows flag by
    /// flag.
    /// </summary>
    static void Load(IProduct product, string path) => product.LoadParamFile(path, false, false, false);
    static void Fails(string error, Action call) => Assert.StartsWith(error, Assert.ThrowsAny<Exception>(call).Message);

    [Fact]
    public void Parameters()
    {
        IProduct product = Definition().CreateProduct();
        // Count and the number of enumerated memories must both be 2, the memory count on the
        // product line.
        Assert.Equal((2, 2), (product.Memories.Count, product.Memories.Cast<IParameterMemory>().Count()));
        IParameterList system = product.SystemMemory.Parameters;
        // Only the system-space params appear, in library order.
        Assert.Equal(new[] { "chip", "led" }, system.Cast<IParameter>().Select(p => p.Id));
        Assert.True(system.GetById("chip").IsConstant);
        IParameterList ps = Params(product, 0);
        // The six memory params, with system params kept out of each memory's list.
        Assert.Equal(6, ps.Count);
        Assert.True(ps.ContainsId("trim") && !ps.ContainsId("chip"));
        Assert.Null(ps.GetById("chip"));
        foreach (IParameter p in ps)
        {
            Assert.Equal((p.Id + " name", p.Id + " units", p.Id + " text", p.Id + "-s", p.Id + " module", false),
                (p.Name, p.Units, p.Description, p.ShortModuleName, p.LongModuleName, p.IsConstant));
            // Only an indexed list carries numeric list values and only an indexed text list
            // carries text values, each with the three entries of its ';'-separated field.
            Assert.Equal(p.Type == kIndexedList ? 3 : 0, p.ListValues.Count);
            Assert.Equal(p.Type == kIndexedTextList ? 3 : 0, p.TextListValues.Count);
        }
        Assert.Equal(new[] { kInteger, kDouble, kBoolean, kIndexedList,
            kIndexedTextList, kByte }, ps.Cast<IParameter>().Select(p => p.Type));

        IParameter gain = ps.GetById("gain");
        // Value starts at the default of 10.
        Assert.Equal((0, 40, 10, 10), (gain.Min, gain.Max, gain.DefaultValue, gain.Value));
        Assert.True(gain.IsValidIntValue(40) && !gain.IsValidIntValue(41));
        gain.Value = 20;
        Assert.Equal(20, ps.GetById("gain").Value);
        Assert.Equal(10, P(product, 1, "gain").Value);  // memories are separate

        IParameter slope = ps.GetById("slope");
        Assert.Equal((-1.5, 1.5, 0.5, 0.5), (slope.DoubleMin, slope.DoubleMax, slope.DoubleDefaultValue, slope.DoubleValue));
        Assert.True(slope.IsValidDoubleValue(-1.25) && !slope.IsValidDoubleValue(1.6));
        slope.DoubleValue = -1.25;
        Assert.Equal(-1.25, slope.DoubleValue);

        IParameter nr = ps.GetById("nr");
        Assert.True(nr.BooleanDefaultValue && nr.BooleanValue && nr.IsValidBooleanValue(false));
        nr.BooleanValue = false;
        Assert.False(nr.BooleanValue);

        IParameter corner = ps.GetById("corner");
        Assert.Equal(new[] { 250.0, 500, 1000 }, corner.ListValues.Cast<double>());
        // For an indexed list, Value is the index and DoubleValue the entry, so index 1 gives 500.
        // Min and max are the first and last entries, and the default is the entry at the default
        // index.
        Assert.Equal((1, 500.0, 250.0, 1000.0, 500.0), (corner.Value, corner.DoubleValue, corner.DoubleMin, corner.DoubleMax, corner.DoubleDefaultValue));
        // 300 lies between 250 and 1000 but is not an entry, so it is invalid.
        Assert.False(corner.IsValidDoubleValue(300));
        corner.DoubleValue = 1000;
        // Setting DoubleValue to 1000 selects index 2.
        Assert.Equal(2, corner.Value);

        IParameter program = ps.GetById("program");
        Assert.Equal(new[] { "Quiet", "Noisy", "Music" }, program.TextListValues.Cast<string>());
        // Program values are indices into the three-entry text list, so 3 is one past the end.
        Assert.False(program.IsValidIntValue(3));
        program.Value = 2;
        Assert.Equal((2, 0), (program.Value, program.DefaultValue));

        IParameter trim = ps.GetById("trim");
        trim.Value = 255;
        // The byte type accepts the full range up to 255.
        Assert.Equal((0, 255, 128, 255), (trim.Min, trim.Max, trim.DefaultValue, trim.Value));
    }

    [Fact]
    public void MemoriesOnTheDevice()
    {
        IProduct first = Session(kLeftPort);
        P(first, 1, "gain").Value = 30;
        P(first, 0, "gain").Value = 5;
        // Only memory 1 is written. Memory 0's gain of 5 stays off the device, which is why the
        // second session reads 10 there.
        first.WriteParameters(kNvmMemory1);
        first.SystemMemory.Parameters.GetById("led").BooleanValue = true;
        // The Begin form is expected to have completed by the time it returns.
        Assert.True(first.BeginWriteParameters(kSystemNvmMemory).IsCompleted);
        first.SwitchToMemory(kNvmMemory1);
        Assert.Equal(kNvmMemory1, first.CurrentMemory);

        // A new product session on the same device reads what the first one wrote.
        IProduct second = Session(kLeftPort, configure: false);
        second.ReadParameters(kNvmMemory0);
        Assert.Equal(10, P(second, 0, "gain").Value);  // memory 0 was not written
        Assert.True(second.BeginReadParameters(kSystemNvmMemory).IsCompleted);
        Assert.True(second.SystemMemory.Parameters.GetById("led").BooleanValue);
        // Before RefreshParameters the new session reports memory 0, although the first session
        // switched the device to memory 1. The refresh then brings in the current memory and
        // memory 1's values.
        Assert.Equal(kNvmMemory0, second.CurrentMemory);
        second.RefreshParameters();
        Assert.Equal(kNvmMemory1, second.CurrentMemory);
        Assert.Equal(30, P(second, 1, "gain").Value);
        second.CurrentMemory = kNvmMemory0;
        Assert.Equal(kNvmMemory0, second.CurrentMemory);
    }

    [Fact]
    public void ParameterFile()
    {
        IProduct product = Session(kRightPort);
        // Line kinds: param|memory index or system|id|value, mfgdata|offset|hex bytes, and
        // voicealert|hex bytes. Lines starting with # are skipped.
        string file = TestFiles.Write("# values\nparam|0|gain|25\nparam|1|corner|2\nparam|system|led|1\nmfgdata|2|0A0B\nvoicealert|01020304\n");
        // Opens a fresh unconfigured session on the same device and returns what memory 0's gain
        // holds there.
        Func<int> deviceGain = () =>
        {
            IProduct reader = Session(kRightPort, configure: false);
            reader.ReadParameters(kNvmMemory0);
            return P(reader, 0, "gain").Value;
        };
        byte[] data = new byte[4];

        Load(product, file);
        Assert.Equal((25, 2), (P(product, 0, "gain").Value, P(product, 1, "corner").Value));
        Assert.True(product.SystemMemory.Parameters.GetById("led").BooleanValue);
        // Loading with no flags changes only the product. The device keeps the default 10 that
        // ConfigureDevice wrote.
        Assert.Equal(10, deviceGain());

        // A true second argument writes the loaded values to the device, so 25 is read back.
        // Manufacturer data is still skipped, so the area stays all zero.
        Assert.True(product.BeginLoadParamFile(file, true, false, false).IsCompleted);
        Assert.Equal(25, deviceGain());
        product.ReadManufacturerData(0, 4, data);
        Assert.Equal(new byte[4], data);

        product.LoadParamFile(file, false, true, false);
        product.ReadManufacturerData(0, 4, data);
        // The third flag loads mfgdata: 0A0B at offset 2 puts 10 and 11 at offsets 2 and 3.
        Assert.Equal(new byte[] { 0, 0, 10, 11 }, data);

        // Voice alerts are stored only with their flag: one past the alert memory fails only then.
        product.LoadParamFile(file, false, false, true);
        // 2 * 5000 hex characters make a 5000-byte alert.
        string tooLarge = TestFiles.Write("voicealert|" + new string('A', 2 * 5000) + "\n");
        // With the voice alert flag off, the oversize alert is ignored even though the device and
        // mfgdata flags are on.
        product.LoadParamFile(tooLarge, true, true, false);
        Fails("E_VOICE_ALERT_MEMORY_FULL", () => product.LoadParamFile(tooLarge, false, false, true));
    }

    [Fact]
    public void ManufacturerData()
    {
        IProduct product = Session(kLeftPort);
        product.WriteManufacturerData(0, 4, new byte[] { 1, 2, 3, 4 });
        // Offset 12 with length 4 fills the last bytes of the 16-byte area.
        Assert.True(product.BeginWriteManufacturerData(12, 4, new byte[] { 9, 8, 7, 6 }).IsCompleted);
        byte[] data = new byte[4];
        product.ReadManufacturerData(0, 4, data);
        Assert.Equal(new byte[] { 1, 2, 3, 4 }, data);
        IAsyncResult read = product.BeginReadManufacturerData(12, 4);
        // The Begin call takes the range; the End call copies the bytes it read into data.
        product.EndReadManufacturerData(read, 4, data);
        Assert.Equal(new byte[] { 9, 8, 7, 6 }, data);
    }

    [Fact]
    public void ProductTransducerModels()
    {
        IProduct product = Session(kRightPort);
        ITransducerModel mic = product.GetDefaultTransducerModel(kMicrophone1);
        Assert.Equal(("MIC-A", kMicrophoneSensitivityModel), (mic.Id, mic.Type));
        Assert.Equal("REC-A", product.GetDefaultTransducerModel(kReceiver1).Id);
        // No model line names the telecoil port, so it has no default.
        Assert.Null(product.GetDefaultTransducerModel(kTelecoil));
        // No model is set on the product until SetTransducerModel is called, even where a default
        // exists.
        Assert.Null(product.GetTransducerModel(kMicrophone1));

        product.SetTransducerModel(kMicrophone1, mic);
        product.SetTransducerModel(kReceiver1, product.GetDefaultTransducerModel(kReceiver1));
        // Builds a model from 2 points, with frequencies and magnitudes paired by index.
        product.SetTransducerModelData(kTelecoil, kTelecoilSensitivityModel, 2,
            new[] { 500.0, 2000 }, new[] { -3.0, 4 });
        Assert.Equal("MIC-A", product.GetTransducerModel(kMicrophone1).Id);
        ITransducerModel built = product.GetTransducerModel(kTelecoil);
        Assert.Equal(kTelecoilSensitivityModel, built.Type);
        Assert.Equal(new[] { (500.0, -3.0), (2000.0, 4.0) }, built.Data.Cast<IFreqPoint>().Select(p => (p.Frequency, p.Magnitude)));

        // Configuring writes the sum of the first ARD ids of the models set: 11 + 20.
        product.ConfigureDevice();
        // The telecoil model built from data adds nothing to the 31.
        Assert.Equal(31, product.ReadArdId());
    }

    [Fact]
    public void ReadmeExample()
    {
        var output = new StringWriter();
        // Run returns the value it read back from the device. The output must end with that value
        // and also contain a line ending in it.
        int readBack = Example.Run(TestFiles.Sample("demo.library"), output);
        Assert.EndsWith($" = {readBack} from the device{Environment.NewLine}", output.ToString());
        Assert.Contains($" to {readBack}{Environment.NewLine}", output.ToString());
    }

    [Fact]
    public void ValueOutOfRangeOrSettingAConstantIsAnError()
    {
        IProduct product = Definition().CreateProduct();
        IParameterList ps = Params(product, 0);
        Fails("E_VALUE_OUT_OF_RANGE", () => ps.GetById("gain").Value = 41);
        Fails("E_VALUE_OUT_OF_RANGE", () => ps.GetById("slope").DoubleValue = -1.6);
        Fails("E_VALUE_OUT_OF_RANGE", () => ps.GetById("corner").DoubleValue = 300);
        // -1 lies below the first index, 0.
        Fails("E_VALUE_OUT_OF_RANGE", () => ps.GetById("program").Value = -1);
        // chip is refused even when set to its own value of 7, because it is constant.
        Fails("E_PARAMETER_CONSTANT", () => product.SystemMemory.Parameters.GetById("chip").Value = 7);
        // None of the refused sets changed anything, so gain still holds its default.
        Assert.Equal(10, ps.GetById("gain").Value);
    }

    [Fact]
    public void MemoryTheProductLacksIsAnError()
    {
        IProduct product = Definition().CreateProduct();
        // Product 501 has memories 0 and 1 only, so memory 2 and memory 15 are refused. The system
        // memory cannot be made the current memory either.
        Fails("E_INVALID_MEMORY", () => product.WriteParameters(kNvmMemory2));
        Fails("E_INVALID_MEMORY", () => product.ReadParameters(kNvmMemory15));
        Fails("E_INVALID_MEMORY", () => product.CurrentMemory = kNvmMemory2);
        Fails("E_INVALID_MEMORY", () => product.SwitchToMemory(kSystemNvmMemory));
        // A param line naming memory index 2 is refused the same way at load.
        Fails("E_INVALID_MEMORY", () => Load(product, TestFiles.Write("param|2|gain|1\n")));
    }

    [Fact]
    public void ParameterFileErrors()
    {
        IProduct product = Definition().CreateProduct();
        Fails("E_FILE_NOT_FOUND", () => Load(product, "/no/such/file.param"));
        // chip lives in system space, so a memory 0 line naming it is unknown, even after a valid
        // first line.
        Fails("E_UNKNOWN_PARAMETER", () => Load(product, TestFiles.Write("param|0|gain|1\nparam|0|chip|7\n")));
        // The line has no value field.
        Fails("E_PARAM_FILE_MALFORMED", () => Load(product, TestFiles.Write("param|0|gain\n")));
        // 0G is not a hex byte.
        Fails("E_PARAM_FILE_MALFORMED", () => Load(product, TestFiles.Write("mfgdata|0|0G\n")));
        // The second gain line asks for 41, above the maximum of 40.
        Fails("E_VALUE_OUT_OF_RANGE", () => Load(product, TestFiles.Write("param|0|gain|1\nparam|0|gain|41\n")));
        // Nothing of a refused file was set.
        Assert.Equal(10, P(product, 0, "gain").Value);
    }

    [Fact]
    public void ManufacturerDataOutsideTheAreaIsAnError()
    {
        IProduct product = Session(kLeftPort);
        // 14 + 4 = 18 runs past the 16-byte area.
        Fails("E_MANUFACTURER_DATA_BOUNDS", () => product.WriteManufacturerData(14, 4, new byte[4]));
        Fails("E_MANUFACTURER_DATA_BOUNDS", () => product.ReadManufacturerData(-1, 2, new byte[2]));
        // 10 + 10 = 20 runs past 16, yet Begin does not throw; the error surfaces at End.
        IAsyncResult read = product.BeginReadManufacturerData(10, 10);
        Fails("E_MANUFACTURER_DATA_BOUNDS", () => product.EndReadManufacturerData(read, 10, new byte[10]));
    }
}
