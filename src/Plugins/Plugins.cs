/*
 * Plugin settings are a single DBColumn string. Each plugin's LoadSettings reads it from a text
 * file, and a form's combo box writes every text change back into the same settings object. The
 * Mifare settings derive from the Nfc settings, and the Mifare form hands its settings to the Nfc
 * form.
 */
using System.IO;
using System.Windows.Forms;
using PluginContracts;
using Plugins.Common;

namespace PluginContracts
{
    public interface INfcPlugSettings
    {
        string DBColumn { get; set; }
    }

    public interface IMifarePlugSettings : INfcPlugSettings
    {
    }

    public interface INfcPlugin
    {
    }

    public interface IMifarePlugin
    {
    }
}
namespace Plugins.Common
{
    public interface IPrintReport
    {
    }
}
namespace Plugins.Nfc
{
    class NfcPlugSettings : INfcPlugSettings
    {
        public string DBColumn { get; set; }
    }
}
namespace Plugins.Mifare
{
    class MifarePlugSettings : Nfc.NfcPlugSettings, IMifarePlugSettings
    {
    }
}
namespace Plugin.Nfc
{
    class NfcPlugin : INfcPlugin
    {
        public NfcPlugin(INfcPlugSettings settings, string printerName, IPrintReport printReport)
        {
        }

        public static INfcPlugSettings LoadSettings(string path)
        {
            // The whole file is trimmed, so a file holding "CardNumber\n" gives DBColumn
            // "CardNumber". A missing file makes File.ReadAllText throw.
            return new Plugins.Nfc.NfcPlugSettings { DBColumn = File.ReadAllText(path).Trim() };
        }
    }

    class FormNfcPlugSettings : Form
    {
        public FormNfcPlugSettings(INfcPlugSettings nfc, string[] dBColumns)
        {
            // Text is set before the items are added, so the stored column shows even when it is
            // not one of dBColumns.
            var combo = new ComboBox { Text = nfc.DBColumn };
            combo.Items.AddRange(dBColumns);
            // Every edit updates the caller's settings object at once, with no separate confirm or
            // cancel step.
            combo.TextChanged += delegate { nfc.DBColumn = combo.Text; };
            Controls.Add(combo);
        }
    }
}
namespace ZalvaZo.CardDesigner.CardsPlugins.Mifare.GUI
{
    class MifarePlugin : IMifarePlugin
    {
        public MifarePlugin(IMifarePlugSettings settings, string printerName, IPrintReport printReport)
        {
        }

        public static IMifarePlugSettings LoadSettings(string path)
        {
            return new Plugins.Mifare.MifarePlugSettings { DBColumn = File.ReadAllText(path).Trim() };
        }
    }

    class FormMifarePlugSettings : Plugin.Nfc.FormNfcPlugSettings
    {
        /// <summary>
        /// This works because IMifarePlugSettings extends INfcPlugSettings.
        /// </summary>
        public FormMifarePlugSettings(IMifarePlugSettings mifare, string[] dBColumns) : base(mifare, dBColumns)
        {
        }
    }
}
