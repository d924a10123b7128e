/*
 * Checks that the file value, without its newline, appears in the combo and that a new combo text
 * reaches the loaded settings.
 */
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Plugin.FactorySolution;

[TestClass]
public class PluginFactoryTests
{
    [TestMethod]
    public void PickedColumnLandsInLoadedSettings()
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, "CardNumber\n");
        var settings = PluginFactory.LoadSettingsMifare(path);
        // Treats the window's first control as the combo box.
        var combo = PluginFactory.CreateMifareSettingWindow(settings, new[] { "CardNumber", "Id" }).Controls[0];
        Assert.AreEqual("CardNumber", combo.Text);
        combo.Text = "Id";
        Assert.AreEqual("Id", settings.DBColumn);
    }
}
