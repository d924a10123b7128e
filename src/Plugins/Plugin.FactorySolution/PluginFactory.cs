/*
 * Static factory methods that give callers Mifare and NFC plugins, their settings windows and
 * their settings objects, so callers work through the contract interfaces and plain Windows Forms
 * types instead of the concrete classes.
 */
using PluginContracts;

namespace Plugin.FactorySolution
{
    public static class PluginFactory
    {
        /// <summary>
        /// Each call builds a new plugin object and passes the settings, printer name and report
        /// printer through unchanged.
        /// </summary>
        public static IMifarePlugin CreateMifarePlug(IMifarePlugSettings mifarePlug, string printerName, Plugins.Common.IPrintReport printReport)
        {
            return new ZalvaZo.CardDesigner.CardsPlugins.Mifare.GUI.MifarePlugin(mifarePlug, printerName, printReport);
        }

        /// <summary>
        /// Returns the form without showing it, so the caller decides when and how to display it.
        /// </summary>
        public static System.Windows.Forms.Form CreateMifareSettingWindow(IMifarePlugSettings mifare, string[] dBColumns)
        {
            return new ZalvaZo.CardDesigner.CardsPlugins.Mifare.GUI.FormMifarePlugSettings(mifare, dBColumns);
        }

        public static IMifarePlugSettings LoadSettingsMifare(string path)
        {
            return ZalvaZo.CardDesigner.CardsPlugins.Mifare.GUI.MifarePlugin.LoadSettings(path);
        }

        /// <summary>
        /// Gives new settings, unlike LoadSettingsMifare, which delegates to the plugin's static
        /// loader with the given path.
        /// </summary>
        public static IMifarePlugSettings CreateMifarePlugSetting()
        {
            return new Plugins.Mifare.MifarePlugSettings();
        }

        public static System.Windows.Forms.Form CreateNFCSettingWindow(INfcPlugSettings nfc, string[] dBColumns)
        {
            return new Nfc.FormNfcPlugSettings(nfc, dBColumns);
        }

        public static INfcPlugin CreateNfcPlug(INfcPlugSettings nfcPlug, string printerName, Plugins.Common.IPrintReport printReport)
        {
            return new Nfc.NfcPlugin(nfcPlug, printerName, printReport);
        }

        public static INfcPlugSettings LoadSettingsNfc(string path)
        {
            return Nfc.NfcPlugin.LoadSettings(path);
        }

        /// <summary>
        /// Same split as the Mifare pair: fresh settings here, loaded ones from LoadSettingsNfc.
        /// </summary>
        public static INfcPlugSettings CreateNfcPlugSetting()
        {
            return new Plugins.Nfc.NfcPlugSettings();
        }
    }
}
