/*
 * Checks the single product manager that ProductManager.GetInstance hands out: its version, BLE
 * driver path, communication interface names, error lookups by code and by name, and the language
 * reference slots. Values set through one GetInstance result are read back through a later
 * GetInstance call, so the manager's state is shared by every caller in the process. Native
 * failures are expected as managed exceptions whose message starts with the error's name, and a
 * failed call must not affect the next one.
 */
using System;
using SolneVan;
using Xunit;

public class ManagerTests
{
    [Fact]
    public void Manager()
    {
        IProductManager manager = ProductManager.GetInstance();
        Assert.NotEqual(0u, manager.Version);
        manager.BLEDriverPath = "/opt/ble/driver";
        // Every GetInstance reaches the same native manager.
        Assert.Equal("/opt/ble/driver", ProductManager.GetInstance().BLEDriverPath);
        // Interface indices run from 0 to count minus 1. The error test below uses count itself as
        // the first index that must fail.
        int count = manager.GetCommunicationInterfaceCount();
        Assert.True(count > 0);
        for (int i = 0; i < count; i++)
            Assert.False(string.IsNullOrEmpty(manager.GetCommunicationInterfaceString(i)));
    }

    [Fact]
    public void Errors()
    {
        IProductManager manager = ProductManager.GetInstance();
        int code = manager.GetErrorCodeFromName("E_NOT_INITIALIZED");
        Assert.NotEqual(0, code);
        // The detailed string reached by name and the one reached through the looked-up code must
        // match, so both lookups land on the same table entry.
        Assert.Equal(manager.GetDetailedErrorStringFromName("E_NOT_INITIALIZED"), manager.GetDetailedErrorString(code));
        Assert.False(string.IsNullOrEmpty(manager.GetErrorString(code)));
        // Two different names must give different short strings, so a lookup that ignores its code
        // would fail here.
        Assert.NotEqual(manager.GetErrorString(code), manager.GetErrorString(manager.GetErrorCodeFromName("E_NO_UPDATE")));
    }

    [Fact]
    public void LanguageReferences()
    {
        IProductManager manager = ProductManager.GetInstance();
        // Slots are written through this reference and read back through a fresh GetInstance call.
        // That shows the values live in the shared manager.
        manager.SetLanguageRef(csharpbindings.JAVA_LANGUAGE_REF, 11);
        manager.SetLanguageRef(csharpbindings.PYTHON_LANGUAGE_REF, 33);
        Assert.Equal(11u, manager.GetLanguageRef(csharpbindings.JAVA_LANGUAGE_REF));
        // COM is never set in these tests and reads 0.
        Assert.Equal(0u, manager.GetLanguageRef(csharpbindings.COM_LANGUAGE_REF));
        Assert.Equal(33u, ProductManager.GetInstance().GetLanguageRef(csharpbindings.PYTHON_LANGUAGE_REF));
    }

    [Fact]
    public void NativeErrorArrivesAsManagedExceptionNamingIt()
    {
        IProductManager manager = ProductManager.GetInstance();
        // The count is one past the last valid index, the smallest index that must be refused.
        var e = Assert.ThrowsAny<Exception>(() => manager.GetCommunicationInterfaceString(manager.GetCommunicationInterfaceCount()));
        Assert.StartsWith("E_INDEX_OUT_OF_RANGE", e.Message);
        // The pending error was consumed: the next call works.
        Assert.False(string.IsNullOrEmpty(manager.GetCommunicationInterfaceString(0)));
    }

    [Fact]
    public void UnknownErrorCodeOrNameIsAnError()
    {
        IProductManager manager = ProductManager.GetInstance();
        Assert.StartsWith("E_UNKNOWN_ERROR", Assert.ThrowsAny<Exception>(() => manager.GetErrorString(-12345)).Message);
        Assert.StartsWith("E_UNKNOWN_ERROR", Assert.ThrowsAny<Exception>(() => manager.GetDetailedErrorString(-12345)).Message);
        Assert.StartsWith("E_UNKNOWN_ERROR", Assert.ThrowsAny<Exception>(() => manager.GetErrorCodeFromName("E_NO_SUCH_THING")).Message);
        Assert.StartsWith("E_UNKNOWN_ERROR", Assert.ThrowsAny<Exception>(() => manager.GetDetailedErrorStringFromName("E_NO_SUCH_THING")).Message);
    }

    [Fact]
    public void LanguageReferenceSlotOutOfRangeIsAnError()
    {
        IProductManager manager = ProductManager.GetInstance();
        // Both the setter and the getter check the slot index. Slot 3 and slot -1 are each
        // expected to fail with the index error.
        Assert.StartsWith("E_INDEX_OUT_OF_RANGE", Assert.ThrowsAny<Exception>(() => manager.SetLanguageRef(3, 1)).Message);
        Assert.StartsWith("E_INDEX_OUT_OF_RANGE", Assert.ThrowsAny<Exception>(() => manager.GetLanguageRef(-1)).Message);
    }
}
