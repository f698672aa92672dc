// Demonstrates a whole round trip through the SolneVan bindings: from ProductManager.GetInstance()
// through a product library, a wired adaptor and a product session to reading a parameter,
// changing it, writing it to the device and reading it back in a new session.
// Run from the repository root: dotnet run --project examples/SolneVan.Example -- stubs/SDNative/demo.library
using System;
using System.IO;
using System.Linq;
using SolneVan;

public static class Example
{
    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: SolneVan.Example <library file>");
            return 2;
        }
        Run(args[0], Console.Out);
        return 0;
    }

    /// <summary>Runs the example against the library file, printing each step; returns the value read back.</summary>
    public static int Run(string libraryPath, TextWriter output)
    {
        IProductManager manager = ProductManager.GetInstance();
        output.WriteLine($"SDNative version 0x{manager.Version:X8}");

        ILibrary library = manager.LoadLibraryFromFile(libraryPath);
        output.WriteLine($"Loaded library {library.LibraryId} '{library.Description}' with {library.Products.Count} products");
        IProductDefinition definition = library.Products.Cast<IProductDefinition>().First();
        output.WriteLine($"Product {definition.ProductId} '{definition.Description}', {definition.NumberOfMemories} memories");

        ICommunicationAdaptor adaptor = manager.CreateCommunicationInterface("NOAHlink", CommunicationPort.kLeftPort, "");
        IProduct product = definition.CreateProduct();
        product.InitializeDevice(adaptor);
        output.WriteLine("Opened a product session on NOAHlink, left port");
        product.ConfigureDevice();
        output.WriteLine("Configured the device");

        // The first settable whole-number parameter of memory 0.
        IParameter parameter = Memory0(product).Cast<IParameter>().First(p => !p.IsConstant
            && (p.Type == ParameterType.kInteger || p.Type == ParameterType.kByte) && p.Min < p.Max);
        string id = parameter.Id;
        output.WriteLine($"Read {id} ({parameter.Name}) = {parameter.Value} {parameter.Units} (range {parameter.Min}..{parameter.Max})");
        parameter.Value = parameter.Value < parameter.Max ? parameter.Value + 1 : parameter.Value - 1;
        output.WriteLine($"Changed {id} to {parameter.Value}");
        product.WriteParameters(ParameterSpace.kNvmMemory0);
        output.WriteLine("Wrote memory 0 to the device");

        IProduct again = definition.CreateProduct();
        again.InitializeDevice(manager.CreateCommunicationInterface("NOAHlink", CommunicationPort.kLeftPort, ""));
        output.WriteLine($"New product session: {id} = {Memory0(again).GetById(id).Value} before reading");
        again.ReadParameters(ParameterSpace.kNvmMemory0);
        int readBack = Memory0(again).GetById(id).Value;
        output.WriteLine($"Read back {id} = {readBack} from the device");
        return readBack;
    }

    static IParameterList Memory0(IProduct product) =>
        product.Memories.Cast<IParameterMemory>().First().Parameters;
}
