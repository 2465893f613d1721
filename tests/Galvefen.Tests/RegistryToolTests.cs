/*
 * Checks that RegistryTool saves and loads string, int, bool and byte[] settings, returns defaults
 * for missing ones, and deletes values. Each test writes under the App key of the current-user
 * hive, which Dispose deletes after each test.
 */
using System;
using Galvefen;
using Microsoft.Win32;
using Xunit;

public class RegistryToolTests : IDisposable {
    const string App = "Galvefen.Tests";

    public void Dispose() {
        // With false, a tree that was never created raises no error.
        Registry.CurrentUser.DeleteSubKeyTree(App, false);
    }

    [Fact]
    public void SavedValuesLoadBackAndMissingOnesGiveTheDefault() {
        RegistryTool.SaveConfig(App, "Font", "Name", "Arial");
        RegistryTool.SaveConfig(App, "Font", "Size", -3);
        RegistryTool.SaveConfig(App, "Font", "Bold", true);
        RegistryTool.SaveConfig(App, "Font", "Data", new byte[] { 1, 2 });
        Assert.Equal("Arial", RegistryTool.LoadConfig(App, "Font", "Name", "x"));
        Assert.Equal(-3, RegistryTool.LoadConfig(App, "Font", "Size", 9));
        Assert.True(RegistryTool.LoadConfig(App, "Font", "Bold", false));
        Assert.Equal(new byte[] { 1, 2 }, RegistryTool.LoadConfig(App, "Font", "Data", new byte[0]));
        // A missing value, or a missing section as on the next line, returns the caller's default.
        Assert.Equal("x", RegistryTool.LoadConfig(App, "Font", "None", "x"));
        Assert.Equal(9, RegistryTool.LoadConfig(App, "None", "Size", 9));
        Assert.True(RegistryTool.LoadConfig(App, "Font", "None", true));
        Assert.Equal(new byte[] { 7 }, RegistryTool.LoadConfig(App, "Font", "None", new byte[] { 7 }));
    }

    [Fact]
    public void NullKeepsTheStoredValueAndDeleteRemovesIt() {
        RegistryTool.SaveConfig(App, "Font", "Name", "Arial");
        // Saving null keeps the stored string rather than clearing it.
        RegistryTool.SaveConfig(App, "Font", "Name", null);
        Assert.Equal("Arial", RegistryTool.LoadConfig(App, "Font", "Name", "x"));
        RegistryTool.DeleteSubKeyValue(Registry.CurrentUser, App, "Font", "Name");
        Assert.Equal("x", RegistryTool.LoadConfig(App, "Font", "Name", "x"));
        // Deleting a value that is already gone must not throw.
        RegistryTool.DeleteSubKeyValue(Registry.CurrentUser, App, "Font", "Name");
    }

    [Fact]
    public void ValuesOfAnotherKindGiveTheDefaultOrZero() {
        RegistryTool.SaveConfig(App, "Font", "Name", "Arial");
        // A stored string read as byte[] gives the default, but read as int or bool it yields 0 or
        // false, not the default.
        Assert.Equal(new byte[] { 7 }, RegistryTool.LoadConfig(App, "Font", "Name", new byte[] { 7 }));
        Assert.Equal(0, RegistryTool.LoadConfig(App, "Font", "Name", 9));
        Assert.False(RegistryTool.LoadConfig(App, "Font", "Name", true));
    }
}
