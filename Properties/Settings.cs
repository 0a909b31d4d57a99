/*
 * Anwendereinstellungen des Hauptprogramms und des Programming Centers.
 */
using System.Configuration;
using System.Drawing;

namespace GARRALIA_Programmer.Properties
{
    /// <summary>
    /// Per-user settings of the main program. On first read, each default string in
    /// DefaultSettingValue is converted to the property's type, for example "Blue" to a Color and
    /// "True" to a bool.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// A single shared instance, created once. It is wrapped by Synchronized so that access
        /// from several threads is serialised.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        // Mono schreibt nicht gesetzte Einstellungen leer in die Datei; daher vor dem Speichern alle setzen
        public override void Save() { foreach (SettingsProperty p in Properties) this[p.Name] = this[p.Name]; base.Save(); }

        /// <summary>
        /// Both language settings start as "de".
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("de")] public string Sprache { get { return (string)this["Sprache"]; } set { this["Sprache"] = value; } }
        [UserScopedSetting, DefaultSettingValue("de")] public string DefaultSprache { get { return (string)this["DefaultSprache"]; } set { this["DefaultSprache"] = value; } }
        /// <summary>
        /// The colour defaults are named colours, which the Color converter reads from the string.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Blue")] public Color ColorTruebung { get { return (Color)this["ColorTruebung"]; } set { this["ColorTruebung"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Green")] public Color ColorAnalogAusgang { get { return (Color)this["ColorAnalogAusgang"]; } set { this["ColorAnalogAusgang"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Red")] public Color ColorTemperatur { get { return (Color)this["ColorTemperatur"]; } set { this["ColorTemperatur"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Orange")] public Color ColorSchaltpunkt { get { return (Color)this["ColorSchaltpunkt"]; } set { this["ColorSchaltpunkt"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Purple")] public Color ColorSchaltstatus { get { return (Color)this["ColorSchaltstatus"]; } set { this["ColorSchaltstatus"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Gray")] public Color ColorMessbreich { get { return (Color)this["ColorMessbreich"]; } set { this["ColorMessbreich"] = value; } }
        /// <summary>
        /// Of the Show_ flags, only Show_Analogausgang is off by default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool Show_Truebung { get { return (bool)this["Show_Truebung"]; } set { this["Show_Truebung"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Show_Temperatur { get { return (bool)this["Show_Temperatur"]; } set { this["Show_Temperatur"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Show_Schaltpunkte { get { return (bool)this["Show_Schaltpunkte"]; } set { this["Show_Schaltpunkte"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Show_Schaltausgang { get { return (bool)this["Show_Schaltausgang"]; } set { this["Show_Schaltausgang"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Show_Analogausgang { get { return (bool)this["Show_Analogausgang"]; } set { this["Show_Analogausgang"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Show_Messbereich { get { return (bool)this["Show_Messbereich"]; } set { this["Show_Messbereich"] = value; } }
        /// <summary>
        /// ServiceAnsicht, SimulationFlag and Testmode all default to false.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool ServiceAnsicht { get { return (bool)this["ServiceAnsicht"]; } set { this["ServiceAnsicht"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool SimulationFlag { get { return (bool)this["SimulationFlag"]; } set { this["SimulationFlag"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Testmode { get { return (bool)this["Testmode"]; } set { this["Testmode"] = value; } }
        /// <summary>
        /// "0, 0" is read as a Point with X and Y both 0.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0, 0")] public Point Location { get { return (Point)this["Location"]; } set { this["Location"] = value; } }
        /// <summary>
        /// The general timer interval defaults to 500. ME17 has its own interval, which defaults to
        /// twice that.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("500")] public int TimerIntervall { get { return (int)this["TimerIntervall"]; } set { this["TimerIntervall"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1000")] public int TimerIntervall_ME17 { get { return (int)this["TimerIntervall_ME17"]; } set { this["TimerIntervall_ME17"] = value; } }
        [UserScopedSetting, DefaultSettingValue("5")] public int AutoSaveIntervall { get { return (int)this["AutoSaveIntervall"]; } set { this["AutoSaveIntervall"] = value; } }
        [UserScopedSetting, DefaultSettingValue("10")] public int AutoSaveMaxStoreFiles { get { return (int)this["AutoSaveMaxStoreFiles"]; } set { this["AutoSaveMaxStoreFiles"] = value; } }
        /// <summary>
        /// The default is a bare folder name with no directory part.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("GARRALIA_Programmer")] public string AutoSaveDir_GARRALIA_Programmer { get { return (string)this["AutoSaveDir_GARRALIA_Programmer"]; } set { this["AutoSaveDir_GARRALIA_Programmer"] = value; } }
        /// <summary>
        /// Empty by default; Utils.GetFilePath in common_lib returns an empty path and file name
        /// for an empty string.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string FilePath { get { return (string)this["FilePath"]; } set { this["FilePath"] = value; } }
        [UserScopedSetting, DefaultSettingValue("service")] public string Passwort { get { return (string)this["Passwort"]; } set { this["Passwort"] = value; } }
        [UserScopedSetting, DefaultSettingValue("https://localhost/hilfe")] public string HelpURLTaldetec { get { return (string)this["HelpURLTaldetec"]; } set { this["HelpURLTaldetec"] = value; } }
        // Serielle Schnittstelle des Transmitters (unter Linux z. B. das pty des Transmitter-Stand-ins)
        [UserScopedSetting, DefaultSettingValue("/tmp/ttyGARRALIA")] public string PortName { get { return (string)this["PortName"]; } set { this["PortName"] = value; } }
    }
}

namespace Pelnenix.ProgrammingCenter.Properties
{
    /// <summary>
    /// Same class name in another namespace. Its values are kept under its own full type name, so
    /// they stay apart from the main program's settings.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        // Mono schreibt nicht gesetzte Einstellungen leer in die Datei; daher vor dem Speichern alle setzen
        public override void Save() { foreach (SettingsProperty p in Properties) this[p.Name] = this[p.Name]; base.Save(); }

        /// <summary>
        /// Only the window position is stored here; the default is X and Y both 0.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0, 0")] public Point Location { get { return (Point)this["Location"]; } set { this["Location"] = value; } }
    }
}
