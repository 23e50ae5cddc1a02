/*
 * Loads translated user-interface text from XML files in a "lan" folder next to the application
 * and exposes it to WPF bindings. The Language constructor creates a LanguageSet, scans the folder
 * through Language_Init, and then makes that set the window's DataContext. Language_Init builds
 * three index-aligned lists (file path, log label, code) and hands one ComboBoxItem per file to
 * the window. Read_Language_File later takes the chosen item's index, reads every key of that file
 * into the LanguageSet, picks one of two variants of the supply-air texts by parameter ID, and
 * asks the window to refresh its dynamic parts. Failures are written to the window's debug output
 * and never thrown to the caller.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Linq;

namespace KWL_45_MIVIREN
{
    /// <summary>
    /// Holds the window reference, the scanned language files and the one LanguageSet.
    /// Language_Init reads HWND.LanguageSelector while the constructor is still running, so that
    /// control has to exist by then; if it does not, the resulting exception is caught and logged
    /// like any other scan failure, and the selector stays as the window created it.
    /// </summary>
    class Language
    {
        /// <summary>
        /// The window that receives the combo-box items, the debug messages, the DataContext and
        /// the refresh call; every access to the user interface in this class goes through this
        /// reference, and it also supplies the parameter ID that decides which supply-air wording
        /// is used.
        /// </summary>
        private MainWindow HWND;

        /// <summary>
        /// Created once in the constructor and bound as DataContext. Read_Language_File overwrites
        /// its properties in place and never replaces the object, so bindings set up against it
        /// keep working after a language change.
        /// </summary>
        internal LanguageSet _LanguageSet;

        /// <summary>
        /// Full path of the language folder. Language_Init sets it from the application base
        /// directory plus "lan"; it stays an empty string if the constructor fails before that
        /// step, and nothing else in this class reads it afterwards.
        /// </summary>
        private string Sprachdatei_Verzeichnis = string.Empty;

        /// <summary>
        /// Paths of the XML files found, in the order the file system listed them. Position i here
        /// is the same position as the i-th combo-box item and the i-th entry of the two lists
        /// below; Read_Language_File relies on that, because it receives only the selector index
        /// and uses it for all three lists.
        /// </summary>
        private List<string> Sprache_Dateien = new List<string>();
        /// <summary>
        /// Label per file used only in the success log line, for example "DE Deutsch" for a file
        /// whose name part after the dash is "DE German". Grows by one entry per accepted file, in
        /// step with Sprache_Code.
        /// </summary>
        private List<string> Sprache_Bezeichnung = new List<string>();
        /// <summary>
        /// The part of each file name before the first dash, for example "de" for "de-DE
        /// German.xml"; like Sprache_Bezeichnung it appears only in the log line written after a
        /// successful load.
        /// </summary>
        private List<string> Sprache_Code = new List<string>();

        /// <summary>
        /// The order of the three steps matters: the LanguageSet must exist before Language_Init
        /// writes the initial supply-air wording into it, and the DataContext is assigned last, so
        /// the first binding pass already sees whichever variant Language_Init chose rather than
        /// the field defaults.
        /// </summary>
        public Language(MainWindow hwnd)
        {
            HWND = hwnd;
            _LanguageSet = new LanguageSet();
            // All exceptions are caught inside, so construction finishes even when the folder is
            // missing or a file name cannot be parsed; the window then shows the German default
            // texts stored in the LanguageSet fields.
            Language_Init();
            HWND.DataContext = _LanguageSet;
        }

        /// <summary>
        /// Scans the language folder and fills the selector; no file content is read here, only
        /// file names are parsed. Each accepted file adds one label, one code and one ComboBoxItem,
        /// keeping all three aligned with Sprache_Dateien. After the loop it picks the initial
        /// supply-air wording from the parameter ID.
        /// </summary>
        private void Language_Init()
        {
            try
            {
                // AppDomain.BaseDirectory normally ends with a path separator, so plain
                // concatenation gives a path ending in "\lan"; no separator is inserted here.
                Sprachdatei_Verzeichnis = AppDomain.CurrentDomain.BaseDirectory + "lan";
                // Lists only the files directly inside the folder, not subfolders, and keeps those
                // whose names end in "xml". The test is case-sensitive, so a file ending in ".XML"
                // is ignored. The order is whatever the file system returns and becomes the
                // combo-box order. A missing folder throws at this call and goes to the catch
                // below.
                Sprache_Dateien = Directory.EnumerateFiles(Sprachdatei_Verzeichnis).Where(f => f.EndsWith("xml")).ToList();

                // An empty result takes the else branch: no item is added, the selector visibility
                // is not touched and only an error line is logged.
                if ((Sprache_Dateien != null) && (Sprache_Dateien.Count > 0))
                {
                    // Items are collected first and passed to the window in a single call after
                    // the loop, so a failure inside the loop means none of them reach the window.
                    List<ComboBoxItem> _items = new List<ComboBoxItem>();
                    foreach (var file in Sprache_Dateien)
                    {
                        // Same test as the Where clause above; every path in the list already
                        // passes it, so no file is skipped here and the index alignment between
                        // the lists holds.
                        if (file.EndsWith("xml"))
                        {
                            string[] Name;
                            // Keeps the text after the last backslash, removes every ".xml"
                            // occurrence and splits on '-'. Example: "de-DE German.xml" gives
                            // "de-DE German", then the parts "de" and "DE German". Extra dashes
                            // only add parts that are ignored. A name without any dash gives a
                            // single part, so Name[1] throws and the catch ends the whole scan.
                            Name = file.Split('\\').Last().Replace(".xml", "").Split('-');

                            // One item per file; its Content is the text shown in the selector,
                            // while the file path stays in Sprache_Dateien at the same position.
                            ComboBoxItem cbi = new ComboBoxItem();
                            // Matching is exact and case-sensitive on the part after the first
                            // dash; for the ten listed labels the log label keeps the two-letter
                            // prefix with the native name and the selector shows only the native
                            // name.
                            switch (Name[1])
                            {
                                case "DE German":
                                    Sprache_Bezeichnung.Add("DE Deutsch");
                                    cbi.Content = "Deutsch";
                                    break;
                                case "FR French":
                                    Sprache_Bezeichnung.Add("FR Française");
                                    cbi.Content = "Française";
                                    break;
                                case "HR Croatian":
                                    Sprache_Bezeichnung.Add("HR Hrvatski");
                                    cbi.Content = "Hrvatski";
                                    break;
                                case "HU Hungarian":
                                    Sprache_Bezeichnung.Add("HU Magyar");
                                    cbi.Content = "Magyar";
                                    break;
                                case "IT Italian":
                                    Sprache_Bezeichnung.Add("IT Italiano");
                                    cbi.Content = "Italiano";
                                    break;
                                case "PL Polish":
                                    Sprache_Bezeichnung.Add("PL Polski");
                                    cbi.Content = "Polski";
                                    break;
                                case "RU Russian":
                                    Sprache_Bezeichnung.Add("RU Русский");
                                    cbi.Content = "Русский";
                                    break;
                                case "SK Slovak":
                                    Sprache_Bezeichnung.Add("SK Slovenský");
                                    cbi.Content = "Slovenský";
                                    break;
                                case "SL Slovenian":
                                    Sprache_Bezeichnung.Add("SL Slovenščina");
                                    cbi.Content = "Slovenščina";
                                    break;
                                case "CZ Czech":
                                    Sprache_Bezeichnung.Add("CZ Čeština");
                                    cbi.Content = "Čeština";
                                    break;
                                // Labels not listed above are logged unchanged. Example: "EN
                                // English" splits on the space into exactly two parts, so the
                                // selector shows "English"; "PT Brazilian Portuguese" gives three
                                // parts and "Solo" one, and both are shown whole.
                                default:
                                    Sprache_Bezeichnung.Add(Name[1]);
                                    if (Name[1].Split(' ').Length == 2)
                                    {
                                        cbi.Content = (Name[1].Split(' ')[1]);
                                    }
                                    else
                                    {
                                        cbi.Content = (Name[1]);
                                    }
                                    break;
                            }

                            // Added after the label so both lists have grown by exactly one for
                            // this file; the matching ComboBoxItem is added two lines below.
                            Sprache_Code.Add(Name[0]);

                            if (Sprache_Code.Count <= 0) continue;
                            // Makes the selector visible once an entry exists; this runs again for
                            // every file with the same effect.
                            HWND.LanguageSelector.Visibility = Visibility.Visible;
                            _items.Add(cbi);
                        }
                    }
                    // Hands all items to the window at once; the position of the item the user
                    // later picks is the index that Read_Language_File expects.
                    HWND.Sprachauswahl_Box_Update(_items);
                    // No language file has been read yet, so this only decides which of the German
                    // default variants is shown first. Parameter ID 5 selects the V3 texts, every
                    // other ID selects the V2 texts. With an empty folder this branch is skipped
                    // and the three shown properties keep their own defaults.
                    if (HWND.get_ParamID() == 5)
                    {
                        // These setters raise the change event before the constructor assigns the
                        // DataContext, so no handler is attached yet and OnPropertyChanged does
                        // nothing.
                        _LanguageSet.Zulufteinstellungen_Text = _LanguageSet.Zulufteinstellungen_Text_V3;
                        _LanguageSet.Zulufteinstellungen_Zuluft_Text = _LanguageSet.Zulufteinstellungen_Zuluft_Text_V3;
                        _LanguageSet.Zulufteinstellungen_Alle_Text = _LanguageSet.Zulufteinstellungen_Alle_Text_V3;
                    }
                    else
                    {
                        // The V2 defaults describe supply-air-only assignment, so for any ID other
                        // than 5 the shorter wording is shown.
                        _LanguageSet.Zulufteinstellungen_Text = _LanguageSet.Zulufteinstellungen_Text_V2;
                        _LanguageSet.Zulufteinstellungen_Zuluft_Text = _LanguageSet.Zulufteinstellungen_Zuluft_Text_V2;
                        _LanguageSet.Zulufteinstellungen_Alle_Text = _LanguageSet.Zulufteinstellungen_Alle_Text_V2;
                    }
                }
                else
                {
                    // Reached when the folder contains no matching file. The lists stay empty, so
                    // a later Read_Language_File call fails on its index and logs that failure in
                    // its own catch.
                    HWND.DebugOutput("Fehler beim Einlesen der Sprachdateien");
                }
            }
            catch (Exception e)
            {
                // Catches everything from the scan, including a missing folder and a file name
                // without a dash. Entries added before the failure remain in the label and code
                // lists, Sprache_Dateien still holds every path, and the items collected so far
                // are never passed to the window.
                HWND.DebugOutput("Fehler beim Einlesen der Sprachdateien");
                HWND.DebugOutput(e.Message);
                // Walks the whole InnerException chain so each wrapped cause gets its own debug
                // line; reassigning the catch variable is allowed in C#.
                while (e.InnerException != null)
                {
                    e = e.InnerException;
                    HWND.DebugOutput(e.Message);
                }
            }
        }
        
        /// <summary>
        /// Turns the marker sequences used in the XML text into HTML and wraps the result in a full
        /// UTF-8 HTML document with a sans-serif font list. The markers are literal characters in
        /// the file, not C# escapes: backslash-n becomes a line break, backslash-b1 and b0 open and
        /// close bold, backslash-d1 and d0 open and close a left-floating column, and a doubled
        /// quote becomes a single quote.
        /// </summary>
        private string GetTooltippFormated(string ToolTippText)
        {
            // Example: the XML text \b1Title\b0\nLine becomes <b>Title</b><br>Line inside the
            // body. Each \d1 block is 32% wide with a 1.3% right margin, so three blocks take
            // 99.9% of the width and sit side by side. The replacements run in sequence but no
            // marker contains another, so their order does not change the result.
            return "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" + ToolTippText.Replace("\\n", "<br>").Replace("\\b1", "<b>").Replace("\\b0", "</b>").Replace("\"\"", "\"").Replace("\\d0", "</div>").Replace("\\d1", "<div style=\"float:left; width:32%; margin-right:1.3%\">") + "</body></html>";
       }

        /// <summary>
        /// Loads the file at the given selector index and copies every key into the LanguageSet.
        /// The index must be valid for Sprache_Dateien and for both label lists. Keys are read in a
        /// fixed order; the first missing key or a malformed file stops the rest through the catch,
        /// leaving earlier properties already changed and later ones with their previous values,
        /// and UpdateLanguageDynamics is then not called.
        /// </summary>
        public void Read_Language_File(int index)
        {
            try
            {
                // A negative or too large index throws ArgumentOutOfRangeException here, before
                // any property has changed, so an empty folder leaves every text untouched.
                string Sprachdatei = Sprache_Dateien[index];
                XmlDocument Dokument = new XmlDocument();
                // With no resolver set, external DTDs or entities referenced by a language file
                // are not fetched while loading.
                Dokument.XmlResolver = null;
                // Parses the whole file into memory; malformed XML throws XmlException and a
                // missing file throws an IO exception, both of which are logged by the catch
                // below.
                Dokument.Load(Sprachdatei);
                // SelectNodes evaluated on the document with a plain name matches the root element
                // only if it is called "Language". With any other root name, Item(0) returns null
                // and the first Lesen call throws.
                XmlNode Knoten = Dokument.SelectNodes("Language").Item(0);

                // Reads the text of the first direct child element with that name. InnerText joins
                // all text below that element and keeps spaces inside the text. A missing element
                // makes the indexer return null, so the call throws NullReferenceException and the
                // load stops at that key.
                Func<string, string> Lesen = key => Knoten[key].InnerText;
                // Same as Lesen, but every literal backslash-n pair in the XML text becomes
                // Environment.NewLine, which is CR LF on Windows. Example: "Zeile1\nZeile2" in the
                // file yields two lines.
                Func<string, string> LesenZeilen = key => Lesen(key).Replace("\\n", Environment.NewLine);
                // Same as Lesen, then wrapped by GetTooltippFormated into a complete HTML
                // document, so these values have the same form as the HTML defaults in
                // LanguageSet.
                Func<string, string> LesenTooltipp = key => GetTooltippFormated(Lesen(key));

                _LanguageSet.WindowTitle_Text = Lesen("WindowTitle");
                _LanguageSet.WindowHeader_Text = Lesen("WindowHeader");
                _LanguageSet.Bt_Beenden_Text = Lesen("Bt_Beenden");
                _LanguageSet.Bt_Werkseinstellung_Text = Lesen("Bt_Werkseinstellung");
                // TooltipBox goes through LesenZeilen, so it is the only early property whose
                // loaded text can span several lines; its default is empty.
                _LanguageSet.TooltipBox_Text = LesenZeilen("TooltipBox");
                _LanguageSet.Filterwechsel_Text = Lesen("Filterwechsel");
                _LanguageSet.Filterwechsel_3_Text = Lesen("Filterwechsel_3");
                _LanguageSet.Filterwechsel_6_Text = Lesen("Filterwechsel_6");
                _LanguageSet.Filterwechsel_9_Text = Lesen("Filterwechsel_9");
                _LanguageSet.Filterwechsel_12_Text = Lesen("Filterwechsel_12");
                _LanguageSet.Aufteilungsverhaeltnis_Text = Lesen("Aufteilungsverhaeltnis");
                _LanguageSet.Aufteilungsverhaeltnis_11_Text = Lesen("Aufteilungsverhaeltnis_11");
                _LanguageSet.Aufteilungsverhaeltnis_12_Text = Lesen("Aufteilungsverhaeltnis_12");
                _LanguageSet.Aufteilungsverhaeltnis_23_Text = Lesen("Aufteilungsverhaeltnis_23");
                _LanguageSet.Aufteilungsverhaeltnis_34_Text = Lesen("Aufteilungsverhaeltnis_34");
                _LanguageSet.Aufteilungsverhaeltnis_35_Text = Lesen("Aufteilungsverhaeltnis_35");
                _LanguageSet.Mindestluefterstufe_Text = Lesen("Mindestluefterstufe");
                _LanguageSet.Mindestluefterstufe_LS0_aktiv_Text = Lesen("Mindestluefterstufe_LS0_aktiv");
                _LanguageSet.Mindestluefterstufe_LS0_nicht_aktiv_Text = Lesen("Mindestluefterstufe_LS0_nicht_aktiv");
                // Both variant sets are read before the branch below picks one, so the choice
                // always uses the values of this file. The V3 texts come from the unsuffixed keys,
                // the V2 texts from the keys ending in _V2.
                _LanguageSet.Zulufteinstellungen_Text_V3 = Lesen("Zulufteinstellungen");
                _LanguageSet.Zulufteinstellungen_Zuluft_Text_V3 = Lesen("Zulufteinstellungen_Zuluft");
                _LanguageSet.Zulufteinstellungen_Alle_Text_V3 = Lesen("Zulufteinstellungen_Alle");
                _LanguageSet.Zulufteinstellungen_Text_V2 = Lesen("Zulufteinstellungen_V2");
                _LanguageSet.Zulufteinstellungen_Zuluft_Text_V2 = Lesen("Zulufteinstellungen_Zuluft_V2");
                _LanguageSet.Zulufteinstellungen_Alle_Text_V2 = Lesen("Zulufteinstellungen_Alle_V2");

                // Parameter ID 3 selects the V2 texts, every other ID the V3 texts. The copy goes
                // into the three unsuffixed properties; the variant properties keep both versions
                // of this language.
                if (HWND.get_ParamID() == 3)
                {
                    _LanguageSet.Zulufteinstellungen_Text = _LanguageSet.Zulufteinstellungen_Text_V2;
                    _LanguageSet.Zulufteinstellungen_Zuluft_Text = _LanguageSet.Zulufteinstellungen_Zuluft_Text_V2;
                    _LanguageSet.Zulufteinstellungen_Alle_Text = _LanguageSet.Zulufteinstellungen_Alle_Text_V2;
                }
                else
                {
                    _LanguageSet.Zulufteinstellungen_Text = _LanguageSet.Zulufteinstellungen_Text_V3;
                    _LanguageSet.Zulufteinstellungen_Zuluft_Text = _LanguageSet.Zulufteinstellungen_Zuluft_Text_V3;
                    _LanguageSet.Zulufteinstellungen_Alle_Text = _LanguageSet.Zulufteinstellungen_Alle_Text_V3;
                }

                _LanguageSet.Funktion_Externer_Kontakt_Text = Lesen("Funktion_Externer_Kontakt");
                _LanguageSet.Funktion_Externer_Kontakt_Querluft_Text = Lesen("Funktion_Externer_Kontakt_Querluft");
                _LanguageSet.Funktion_Externer_Kontakt_Zuluft_Text = Lesen("Funktion_Externer_Kontakt_Zuluft");
                _LanguageSet.Funktion_Externer_Kontakt_Abluft_Text = Lesen("Funktion_Externer_Kontakt_Abluft");
                _LanguageSet.Funktion_Externer_Kontakt_LS_Text = Lesen("Funktion_Externer_Kontakt_LS");
                _LanguageSet.Funktion_Externer_Kontakt_LS_ben_Text = Lesen("Funktion_Externer_Kontakt_LS_ben");
                _LanguageSet.Funktion_Externer_Kontakt_LS_1_Text = Lesen("Funktion_Externer_Kontakt_LS_1");
                _LanguageSet.Funktion_Externer_Kontakt_LS_2_Text = Lesen("Funktion_Externer_Kontakt_LS_2");
                _LanguageSet.Funktion_Externer_Kontakt_LS_3_Text = Lesen("Funktion_Externer_Kontakt_LS_3");
                _LanguageSet.Funktion_Externer_Kontakt_LS_4_Text = Lesen("Funktion_Externer_Kontakt_LS_4");
                _LanguageSet.Funktion_Externer_Kontakt_LS_5_Text = Lesen("Funktion_Externer_Kontakt_LS_5");
                _LanguageSet.Funktion_Externer_Kontakt_LS0_Text = Lesen("Funktion_Externer_Kontakt_LS0");
                _LanguageSet.Funktion_Externer_Kontakt_LS5_Text = Lesen("Funktion_Externer_Kontakt_LS5");
                _LanguageSet.Funktion_Bedienteil_Text = Lesen("Funktion_Bedienteil");
                _LanguageSet.Funktion_Bedienteil_Aktiv_Text = Lesen("Funktion_Bedienteil_Aktiv");
                _LanguageSet.Funktion_Bedienteil_WRG_Text = Lesen("Funktion_Bedienteil_WRG");
                _LanguageSet.Funktion_Bedienteil_Querluft_Text = Lesen("Funktion_Bedienteil_Querluft");
                _LanguageSet.Funktion_Bedienteil_Zuluft_Text = Lesen("Funktion_Bedienteil_Zuluft");
                _LanguageSet.Funktion_Bedienteil_Abluft_Text = Lesen("Funktion_Bedienteil_Abluft");
                _LanguageSet.Funktion_SchlummerParty_Text = Lesen("Funktion_SchlummerParty");
                _LanguageSet.Funktion_Schlummer_Text = Lesen("Funktion_Schlummer");
                _LanguageSet.Funktion_Partymodus_Text = Lesen("Funktion_Partymodus");
                _LanguageSet.Dauer_Schlummerfunktion_Text = Lesen("Dauer_Schlummerfunktion");
                _LanguageSet.Dauer_Partymodus_Text = Lesen("Dauer_Partymodus");
                _LanguageSet.Schlummerfunktion_Einheit_Text = Lesen("Schlummerfunktion_Einheit");
                _LanguageSet.Partymodus_Einheit_Text = Lesen("Partymodus_Einheit");
                _LanguageSet.Bt_Betriebsstunden_Text = Lesen("Bt_Betriebsstunden");
                _LanguageSet.Gesamt_Betriebsstunden_Text = Lesen("Gesamt_Betriebsstunden");
                _LanguageSet.LED_Anzeige_Text = Lesen("LED_Anzeige");
                _LanguageSet.LED_Leuchtstaerke_Text = Lesen("LED_Leuchtstaerke");
                _LanguageSet.LED_Leuchtstaerke_1_Text = Lesen("LED_Leuchtstaerke_1");
                _LanguageSet.LED_Leuchtstaerke_2_Text = Lesen("LED_Leuchtstaerke_2");
                _LanguageSet.LED_Leuchtstaerke_3_Text = Lesen("LED_Leuchtstaerke_3");
                _LanguageSet.LED_Leuchtstaerke_4_Text = Lesen("LED_Leuchtstaerke_4");
                _LanguageSet.LED_Leuchtstaerke_5_Text = Lesen("LED_Leuchtstaerke_5");
                _LanguageSet.LED_Leuchtdauer_Text = Lesen("LED_Leuchtdauer");
                _LanguageSet.LED_Leuchtdauer_Einheit_Text = Lesen("LED_Leuchtdauer_Einheit");
                _LanguageSet.LED_Dauerleuchten_Text = Lesen("LED_Dauerleuchten");
                _LanguageSet.Stufeneinstellung_Text = Lesen("Stufeneinstellung");
                _LanguageSet.Stufeneinstellung_Stufe1_Text = Lesen("Stufeneinstellung_Stufe1");
                _LanguageSet.Stufeneinstellung_Stufe2_Text = Lesen("Stufeneinstellung_Stufe2");
                _LanguageSet.Stufeneinstellung_Stufe3_Text = Lesen("Stufeneinstellung_Stufe3");
                _LanguageSet.Notice_Label_Text = Lesen("Notice_Label");
                _LanguageSet.AppStartDialog1_Message_Text = Lesen("AppStartDialog1_Message");
                _LanguageSet.AppStartDialog2_Message_Text = Lesen("AppStartDialog2_Message");
                _LanguageSet.AppStartDialog_Caption_Confirm_Text = Lesen("AppStartDialog_Caption_Confirm");
                // Dialog and login texts are read with plain Lesen; unlike the messages from
                // Betriebsstunden onwards, a backslash-n here is not turned into a line break.
                _LanguageSet.DeviceConflict_Dialog_Message = Lesen("DeviceConflict_Dialog_Message");
                _LanguageSet.DeviceConflict_Dialog_Title = Lesen("DeviceConflict_Dialog_Title");
                _LanguageSet.Service_Login_Dialog_1 = Lesen("Service_Login_Dialog_1");
                _LanguageSet.Service_Login_Dialog_2 = Lesen("Service_Login_Dialog_2");
                _LanguageSet.Service_Login_Benutzername = Lesen("Service_Login_Benutzername");
                _LanguageSet.Service_Login_Passwort = Lesen("Service_Login_Passwort");
                _LanguageSet.Service_Login_OK = Lesen("Service_Login_OK");
                _LanguageSet.Service_Login_Abbrechen = Lesen("Service_Login_Abbrechen");
                _LanguageSet.Service_Login_Notice = Lesen("Service_Login_Notice");
                _LanguageSet.Service_GUI_Luefterstufen = Lesen("Service_GUI_Luefterstufen");
                _LanguageSet.Service_GUI_Luefterstufe_1 = Lesen("Service_GUI_Luefterstufe_1");
                _LanguageSet.Service_GUI_Luefterstufe_2 = Lesen("Service_GUI_Luefterstufe_2");
                _LanguageSet.Service_GUI_Luefterstufe_3 = Lesen("Service_GUI_Luefterstufe_3");
                _LanguageSet.Service_GUI_Luefterstufe_4 = Lesen("Service_GUI_Luefterstufe_4");
                _LanguageSet.Service_GUI_Luefterstufe_5 = Lesen("Service_GUI_Luefterstufe_5");
                _LanguageSet.Service_GUI_Zuluftgeraete = Lesen("Service_GUI_Zuluftgeraete");
                _LanguageSet.Service_GUI_Zuluftphase = Lesen("Service_GUI_Zuluftphase");
                _LanguageSet.Service_GUI_Abluftphase = Lesen("Service_GUI_Abluftphase");
                _LanguageSet.Service_GUI_Abluftgeraete = Lesen("Service_GUI_Abluftgeraete");
                _LanguageSet.Service_GUI_Zuluftphase_11 = Lesen("Service_GUI_Zuluftphase_11");
                _LanguageSet.Service_GUI_Abluftphase_11 = Lesen("Service_GUI_Abluftphase_11");
                _LanguageSet.Service_GUI_Zuluftphase_12 = Lesen("Service_GUI_Zuluftphase_12");
                _LanguageSet.Service_GUI_Abluftphase_12 = Lesen("Service_GUI_Abluftphase_12");
                _LanguageSet.Service_GUI_Zuluftphase_23 = Lesen("Service_GUI_Zuluftphase_23");
                _LanguageSet.Service_GUI_Abluftphase_23 = Lesen("Service_GUI_Abluftphase_23");
                _LanguageSet.Service_GUI_Zuluftphase_34 = Lesen("Service_GUI_Zuluftphase_34");
                _LanguageSet.Service_GUI_Abluftphase_34 = Lesen("Service_GUI_Abluftphase_34");
                _LanguageSet.Service_GUI_Zuluftphase_35 = Lesen("Service_GUI_Zuluftphase_35");
                _LanguageSet.Service_GUI_Abluftphase_35 = Lesen("Service_GUI_Abluftphase_35");
                _LanguageSet.Service_GUI_Zykluszeit = Lesen("Service_GUI_Zykluszeit");
                _LanguageSet.Service_GUI_Alle_Luefterstufen = Lesen("Service_GUI_Alle_Luefterstufen");
                _LanguageSet.Service_GUI_Umschaltverzoegerung = Lesen("Service_GUI_Umschaltverzoegerung");
                _LanguageSet.Service_GUI_Technische_Parameter = Lesen("Service_GUI_Technische_Parameter");
                _LanguageSet.Service_GUI_Entprellzeit_Taster = Lesen("Service_GUI_Entprellzeit_Taster");
                _LanguageSet.Service_GUI_Entprellzeit_Extern = Lesen("Service_GUI_Entprellzeit_Extern");
                _LanguageSet.Service_GUI_Umschaltzeit_Luefterstufe = Lesen("Service_GUI_Umschaltzeit_Luefterstufe");
                _LanguageSet.Service_GUI_Umschaltzeit_Betriebsart = Lesen("Service_GUI_Umschaltzeit_Betriebsart");
                _LanguageSet.Service_GUI_Speichern = Lesen("Service_GUI_Speichern");
                _LanguageSet.Service_GUI_Abbrechen = Lesen("Service_GUI_Abbrechen");

                // Tooltip keys go through LesenTooltipp, so the XML holds marker text and the
                // stored value is a full HTML document. The first three keys are spelled with
                // "Tooltip", the rest with "Tooltipp"; keys must match the file exactly.
                _LanguageSet.Tooltip_Filterwechsel = LesenTooltipp("Tooltip_Filterwechsel");
                _LanguageSet.Tooltip_Aufteilungsverhaeltnis = LesenTooltipp("Tooltip_Aufteilungsverhaeltnis");
                _LanguageSet.Tooltip_Mindestluefterstufe = LesenTooltipp("Tooltip_Mindestluefterstufe");
                _LanguageSet.Tooltipp_ZuluftEinstellung = LesenTooltipp("Tooltipp_ZuluftEinstellung");
                _LanguageSet.Tooltipp_ZuluftEinstellung_V2 = LesenTooltipp("Tooltipp_ZuluftEinstellung_V2");
                _LanguageSet.Tooltipp_FunktionenExternerKontakt = LesenTooltipp("Tooltipp_FunktionenExternerKontakt");
                _LanguageSet.Tooltipp_FunktionenExternerKontakt_V2 = LesenTooltipp("Tooltipp_FunktionenExternerKontakt_V2");
                _LanguageSet.Tooltipp_FunktionBedienteil = LesenTooltipp("Tooltipp_FunktionBedienteil");
                _LanguageSet.Tooltipp_FunktionBedienteil_ID3_Text = LesenTooltipp("Tooltipp_FunktionBedienteil_ID3");
                _LanguageSet.Tooltipp_LEDAnzeige = LesenTooltipp("Tooltipp_LEDAnzeige");
                _LanguageSet.Tooltipp_TechnischeParameter = LesenTooltipp("Tooltipp_TechnischeParameter");
                _LanguageSet.Tooltipp_Luefterstufen = LesenTooltipp("Tooltipp_Luefterstufen");
                _LanguageSet.Tooltipp_Luefterstufen_KWL42 = LesenTooltipp("Tooltipp_Luefterstufen_KWL42");
                _LanguageSet.Tooltipp_Stufeneinstellung = LesenTooltipp("Tooltipp_Stufeneinstellung");
                _LanguageSet.Tooltipp_SchlummerParty_Text = LesenTooltipp("Tooltipp_SchlummerParty");

                // Messages, units and the later service labels use LesenZeilen, so a backslash-n
                // in the XML text becomes a real line break.
                _LanguageSet.Betriebsstunden = LesenZeilen("Betriebsstunden");
                _LanguageSet.LadenInkompatibel = LesenZeilen("LadenInkompatibel");
                _LanguageSet.UebertragungFehlgeschlagen = LesenZeilen("UebertragungFehlgeschlagen");
                _LanguageSet.FehlgeschlagenTitel = LesenZeilen("FehlgeschlagenTitel");
                _LanguageSet.SpeichernFehlgeschlagen = LesenZeilen("SpeichernFehlgeschlagen");
                _LanguageSet.LadenFehlgeschlagen = LesenZeilen("LadenFehlgeschlagen");
                _LanguageSet.UploadTooltip = LesenZeilen("UploadTooltip");
                _LanguageSet.DownloadTooltip = LesenZeilen("DownloadTooltip");
                _LanguageSet.SaveTooltip = LesenZeilen("SaveTooltip");
                _LanguageSet.LoadTooltip = LesenZeilen("LoadTooltip");
                _LanguageSet.ParameterIDFalsch = LesenZeilen("ParameterIDFalsch");
                _LanguageSet.BetriebsstundenTage = LesenZeilen("BetriebsstundenTage");
                _LanguageSet.BetriebsstundenStunden = LesenZeilen("BetriebsstundenStunden");
                _LanguageSet.BetriebsstundenMinuten = LesenZeilen("BetriebsstundenMinuten");
                _LanguageSet.ZehntelSekunden = LesenZeilen("ZehntelSekunden");
                _LanguageSet.HundertstelSekunden = LesenZeilen("HundertstelSekunden");
                _LanguageSet.FilterwechselStopp_Text = LesenZeilen("FilterwechselStopp");
                _LanguageSet.VolleSekunden = LesenZeilen("VolleSekunden");
                _LanguageSet.Bt_Beenden_Tooltip = LesenZeilen("Bt_Beenden_Tooltip");
                _LanguageSet.Bt_Werkseinstellung_Tooltip = LesenZeilen("Bt_Werkseinstellung_Tooltip");
                _LanguageSet.Parameter_Geladen = LesenZeilen("Parameter_Geladen");
                _LanguageSet.Parameter_Datei = LesenZeilen("Parameter_Datei");
                _LanguageSet.Parameter_Bedienteil = LesenZeilen("Parameter_Bedienteil");
                _LanguageSet.Parameter_Werkseinstellung = LesenZeilen("Parameter_Werkseinstellung");
                _LanguageSet.Vgl_Stufe_Zwei = LesenZeilen("Vgl_Stufe_Zwei");
                _LanguageSet.Vgl_Zuluftgeraete = LesenZeilen("Vgl_Zuluftgeraete");
                _LanguageSet.Service_GUI_Header_PWM = LesenZeilen("Service_GUI_Header_PWM");
                _LanguageSet.Service_GUI_Header_Variablen = LesenZeilen("Service_GUI_Header_Variablen");
                _LanguageSet.Service_GUI_Header_Technik = LesenZeilen("Service_GUI_Header_Technik");
                _LanguageSet.MIVIREN_Sperren_Title_Text = LesenZeilen("MIVIREN_Sperren_Title");
                _LanguageSet.MIVIREN_Sperren_Pin_Text = LesenZeilen("MIVIREN_Sperren_Pin");
                _LanguageSet.MIVIREN_Sperren_Confirm_Text = LesenZeilen("MIVIREN_Sperren_Confirm");
                _LanguageSet.MIVIREN_Sperren_Sperren_Text = LesenZeilen("MIVIREN_Sperren_Sperren");
                _LanguageSet.MIVIREN_Sperren_Abbrechen_Text = LesenZeilen("MIVIREN_Sperren_Abbrechen");
                _LanguageSet.MIVIREN_Sperren_Entsperren_Text = LesenZeilen("MIVIREN_Sperren_Entsperren");
                _LanguageSet.MIVIREN_Sperren_Dialog_1_Text = LesenZeilen("MIVIREN_Sperren_Dialog_1");
                _LanguageSet.MIVIREN_Sperren_Dialog_2_Text = LesenZeilen("MIVIREN_Sperren_Dialog_2");
                _LanguageSet.MIVIREN_Sperren_Dialog_3_Text = LesenZeilen("MIVIREN_Sperren_Dialog_3");
                _LanguageSet.MIVIREN_Sperren_Notice_1_Text = LesenZeilen("MIVIREN_Sperren_Notice_1");
                _LanguageSet.MIVIREN_Sperren_Notice_2_Text = LesenZeilen("MIVIREN_Sperren_Notice_2");
                _LanguageSet.PIN_gesperrt = LesenZeilen("PIN_gesperrt");
                _LanguageSet.SperrenTooltip = LesenZeilen("SperrenTooltip");
                _LanguageSet.MIVIREN_Sperren_Notice_3_Text = LesenZeilen("MIVIREN_Sperren_Notice_3");
                _LanguageSet.MIVIREN_Sperren_Notice_4_Text = LesenZeilen("MIVIREN_Sperren_Notice_4");
                _LanguageSet.BetriebsstundenTooltipp_Text = LesenZeilen("BetriebsstundenTooltipp");
                _LanguageSet.Service_PIN_Clear_Text = LesenZeilen("Service_PIN_Clear");
                _LanguageSet.Betriebsart_Dialog_Text = LesenZeilen("Betriebsart_Dialog");
                _LanguageSet.Funktion_Bedienteil_Normalbetrieb_Text = LesenZeilen("Funktion_Bedienteil_Normalbetrieb");
                _LanguageSet.Sensorgefuehrt_Text = LesenZeilen("Sensorgefuehrt");
                _LanguageSet.Nachlaufzeit_Text = LesenZeilen("Nachlaufzeit");
                _LanguageSet.Nachlaufzeit_Einheit_Text = LesenZeilen("Nachlaufzeit_Einheit");
                _LanguageSet.Sensor_FTF_Min_Text = LesenZeilen("Sensor_FTF_Min");
                _LanguageSet.Sensor_FTF_Max_Text = LesenZeilen("Sensor_FTF_Max");
                _LanguageSet.Sensor_FTF_Einheit_Text = LesenZeilen("Sensor_FTF_Einheit");
                _LanguageSet.Sensor_CO2_VOC_Min_Text = LesenZeilen("Sensor_CO2_VOC_Min");
                _LanguageSet.Sensor_CO2_VOC_Max_Text = LesenZeilen("Sensor_CO2_VOC_Max");
                _LanguageSet.Sensor_CO2_VOC_Einheit_Text = LesenZeilen("Sensor_CO2_VOC_Einheit");
                _LanguageSet.SENSOR_STOPPZEIT_FTF_Text = LesenZeilen("SENSOR_STOPPZEIT_FTF");
                _LanguageSet.SENSOR_STOPPZEIT_FTF_0_Text = LesenZeilen("SENSOR_STOPPZEIT_FTF_1");
                _LanguageSet.SENSOR_STOPPZEIT_FTF_1_Text = LesenZeilen("SENSOR_STOPPZEIT_FTF_2");
                _LanguageSet.SENSOR_STOPPZEIT_FTF_2_Text = LesenZeilen("SENSOR_STOPPZEIT_FTF_0");
                _LanguageSet.SENSOR_STOPPZEIT_FTF_3_Text = LesenZeilen("SENSOR_STOPPZEIT_FTF_3");
                _LanguageSet.SENSOR_STOPPZEIT_FTF_4_Text = LesenZeilen("SENSOR_STOPPZEIT_FTF_4");
                _LanguageSet.SENSOR_STOPPZEIT_FTF_5_Text = LesenZeilen("SENSOR_STOPPZEIT_FTF_5");
                _LanguageSet.Sensorzeit_LS_Einheit_Text = LesenZeilen("Sensorzeit_LS_Einheit");
                _LanguageSet.Luftsensor_Text = LesenZeilen("Luftsensor");
                _LanguageSet.Funktion_Externer_Kontakt_Normalbetrieb_Text = LesenZeilen("Funktion_Externer_Kontakt_Normalbetrieb");
                _LanguageSet.SENSOR_TYP_0_CO2_Text = LesenZeilen("SENSOR_TYP_0_CO2");
                _LanguageSet.SENSOR_TYP_1_VOC_Text = LesenZeilen("SENSOR_TYP_1_VOC");
                _LanguageSet.SENSOR_TYP_2_FTF_Text = LesenZeilen("SENSOR_TYP_2_FTF");
                _LanguageSet.SENSOR_TYP_Text = LesenZeilen("SENSOR_TYP");
                _LanguageSet.Sensorzeit_LS_Text = LesenZeilen("Sensorzeit_LS");
                _LanguageSet.Service_GUI_Frostschutz = LesenZeilen("Service_GUI_Frostschutz");
                _LanguageSet.Service_GUI_Header_Stufen = LesenZeilen("Service_GUI_Header_Stufen");
                // This property gets HTML from the file, while its default is plain text with
                // newlines. Its setter raises no event, but notifying setters later in this method
                // refresh every binding anyway.
                _LanguageSet.Tooltipp_Luftsensor_Text = LesenTooltipp("Tooltipp_Luftsensor");
                _LanguageSet.Service_GUI_Zuluft_Text = LesenZeilen("Service_GUI_Zuluft");
                _LanguageSet.Service_GUI_Abluft_Text = LesenZeilen("Service_GUI_Abluft");
                _LanguageSet.Service_GUI_Stufeneinstellung_Text = LesenZeilen("Service_GUI_Stufeneinstellung");
                _LanguageSet.Service_Frostschutzeinstellungen_Text = LesenZeilen("Service_Frostschutzeinstellungen");
                _LanguageSet.Funktion_Externer_Kontakt_NormalbetSensor_Text = LesenZeilen("Funktion_Externer_Kontakt_NormalbetSensor");
                _LanguageSet.Funktion_Externer_Kontakt_NormalbetWGR_Text = LesenZeilen("Funktion_Externer_Kontakt_NormalbetWGR");
                _LanguageSet.Button_Sensorpar_Text = LesenZeilen("Button_Sensorpar");
                _LanguageSet.SENSOR_TYP_0_None_Text = LesenZeilen("SENSOR_TYP_0_None");
                _LanguageSet.SENSOR_TYP_1_CO2_Text = LesenZeilen("SENSOR_TYP_1_CO2");
                _LanguageSet.SENSOR_TYP_2_VOC_Text = LesenZeilen("SENSOR_TYP_2_VOC");
                _LanguageSet.SENSOR_TYP_KWL70_Text = LesenZeilen("SENSOR_TYP_KWL70");
                _LanguageSet.Sensor_Int_FTF_Text = LesenZeilen("Sensor_Int_FTF");
                _LanguageSet.Sensor_Opt_Ext_Text = LesenZeilen("Sensor_Opt_Ext");
                _LanguageSet.TempAussenFort_Text = LesenZeilen("TempAussenFort");
                _LanguageSet.Button_Luftsensor_Text = LesenZeilen("Button_Luftsensor");
                _LanguageSet.Sensor_OptExt_Einheit_Text = LesenZeilen("Sensor_OptExt_Einheit");
                _LanguageSet.Sensor_OptExt_Min_Text = LesenZeilen("Sensor_OptExt_Min");
                _LanguageSet.Sensor_OptExt_Max_Text = LesenZeilen("Sensor_OptExt_Max");
                _LanguageSet.Sensor_OptInt_Min_Text = LesenZeilen("Sensor_OptInt_Min");
                _LanguageSet.Sensor_OptInt_Max_Text = LesenZeilen("Sensor_OptInt_Max");
                _LanguageSet.Sensor_OptInt_Einheit_Text = LesenZeilen("Sensor_OptInt_Einheit");
                _LanguageSet.Sensor_Int_FTF_Min_Text = LesenZeilen("Sensor_Int_FTF_Min");
                _LanguageSet.Sensor_Int_FTF_Max_Text = LesenZeilen("Sensor_Int_FTF_Max");
                _LanguageSet.Tooltipp_FunktionenExternerKontakt_KWL70_Text = LesenTooltipp("Tooltipp_FunktionenExternerKontakt_KWL70");
                _LanguageSet.Tooltipp_Sensorparameter_Text = LesenTooltipp("Tooltipp_Sensorparameter");
                _LanguageSet.Tooltipp_Frostschutz_Text = LesenTooltipp("Tooltipp_Frostschutz");
                // Property and key differ in word order here: the property ends in
                // Frostschutz_Header_Text, the key is Service_GUI_Header_Frostschutz.
                _LanguageSet.Service_GUI_Frostschutz_Header_Text = LesenZeilen("Service_GUI_Header_Frostschutz");
                _LanguageSet.Service_Timerwerte_Text = LesenZeilen("Service_Timerwerte");
                _LanguageSet.Service_Temperaturwerte_Text = LesenZeilen("Service_Temperaturwerte");
                _LanguageSet.Service_SAFMin_Text = LesenZeilen("Service_SAFMin");
                _LanguageSet.Service_Regelparameter_Text = LesenZeilen("Service_Regelparameter");
                _LanguageSet.Service_Timer_Frost_Text = LesenZeilen("Service_Timer_Frost");
                _LanguageSet.Service_Timer_Abschalt_Text = LesenZeilen("Service_Timer_Abschalt");
                _LanguageSet.Service_Timer_AusInt_Text = LesenZeilen("Service_Timer_AusInt");
                _LanguageSet.Service_Timer_EinInt_Text = LesenZeilen("Service_Timer_EinInt");
                _LanguageSet.Service_Timer_Fortluft_Text = LesenZeilen("Service_Timer_Fortluft");
                _LanguageSet.Service_Temp_T_ODAcomp_Text = LesenZeilen("Service_Temp_T_ODAcomp");
                _LanguageSet.Service_Temp_T_ODAcomp2_Text = LesenZeilen("Service_Temp_T_ODAcomp2");
                _LanguageSet.Service_Temp_T_EHAcomp1_Text = LesenZeilen("Service_Temp_T_EHAcomp1");
                _LanguageSet.Service_Temp_T_EHAcomp2_Text = LesenZeilen("Service_Temp_T_EHAcomp2");
                _LanguageSet.Service_Temp_T_EHAcomp3_Text = LesenZeilen("Service_Temp_T_EHAcomp3");
                _LanguageSet.Service_Regel_DisbKp_Text = LesenZeilen("Service_Regel_DisbKp");
                _LanguageSet.Service_Regel_DisbKi_Text = LesenZeilen("Service_Regel_DisbKi");
                _LanguageSet.Service_Regel_DisbMaxError_Text = LesenZeilen("Service_Regel_DisbMaxError");
                _LanguageSet.Service_Regel_DisbSumError_Text = LesenZeilen("Service_Regel_DisbSumError");
                // Sensordaten_Text and Sensor_Daten_Text five lines below are both filled from the
                // same key Sensor_Daten.
                _LanguageSet.Sensordaten_Text = LesenZeilen("Sensor_Daten");
                _LanguageSet.Frost_0_10V_Text = LesenZeilen("Frost_0_10V");
                _LanguageSet.Frost_Min_Text = LesenZeilen("Frost_Min");
                _LanguageSet.Frost_Digits_Text = LesenZeilen("Frost_Digits");
                _LanguageSet.Sensor_Parameter_Text = LesenZeilen("Sensor_Parameter");
                _LanguageSet.Sensor_Daten_Text = LesenZeilen("Sensor_Daten");
                _LanguageSet.Sensor_Aussentemp_Text = LesenZeilen("Sensor_Aussentemp");
                _LanguageSet.Sensor_Fortluft_Text = LesenZeilen("Sensor_Fortluft");
                _LanguageSet.Sensor_Digits_Text = LesenZeilen("Sensor_Digits");
                _LanguageSet.Sensor_Cel_Text = LesenZeilen("Sensor_Cel");
                _LanguageSet.Sensor_NoSens_Text = LesenZeilen("Sensor_NoSens");
                _LanguageSet.Sensor_CO2_VOC_Text = LesenZeilen("Sensor_CO2_VOC");
                _LanguageSet.Sensor_Volt_Text = LesenZeilen("Sensor_Volt");
                _LanguageSet.GUI_Parameterfehler_Text = LesenZeilen("GUI_Parameterfehler");
                _LanguageSet.Sensor_Fehler_Text = LesenZeilen("Sensor_Fehler");
                _LanguageSet.Sensor_Typ1_Text = LesenZeilen("Sensor_Typ1");
                _LanguageSet.Sensor_Typ2_Text = LesenZeilen("Sensor_Typ2");
                _LanguageSet.Sensor_Typ3_Text = LesenZeilen("Sensor_Typ3");
                _LanguageSet.Sensor_Typ4_Text = LesenZeilen("Sensor_Typ4");
                _LanguageSet.Sensor_Range_Text = LesenZeilen("Sensor_Range");
                _LanguageSet.Sensor_kein_Wert_Text = LesenZeilen("Sensor_kein_Wert");
                _LanguageSet.Sensor_VOC_Index_Text = LesenZeilen("Sensor_VOC_Index");
                _LanguageSet.Sensor_AD_Text = LesenZeilen("Sensor_AD");
                _LanguageSet.Sensor_PPM_CO2_Text = LesenZeilen("Sensor_PPM_CO2");
                _LanguageSet.Sensor_NoSensor_Text = LesenZeilen("Sensor_NoSensor");
                _LanguageSet.Tooltipp_FunktionBedienteil_KWL70_Text = LesenTooltipp("Tooltipp_FunktionBedienteil_KWL70");
                _LanguageSet.Tooltipp_SchlummerParty_KWL70_Text = LesenTooltipp("Tooltipp_SchlummerParty_KWL70");
                _LanguageSet.Sensor_Vergleichswert_Text = LesenZeilen("Sensor_Vergleichswert");
                _LanguageSet.Null_Zehn_Zehntel_Text = LesenZeilen("Null_Zehn_Zehntel");
                _LanguageSet.Null_Ein_Zehntel_Text = LesenZeilen("Null_Ein_Zehntel");
                _LanguageSet.X_Eins_Text = LesenZeilen("X_Eins");
                _LanguageSet.X_Zehn_Text = LesenZeilen("X_Zehn");
                _LanguageSet.X_Hundert_Text = LesenZeilen("X_Hundert");
                _LanguageSet.AD_Beschreibung_Text = LesenZeilen("AD_Beschreibung");
                _LanguageSet.ZyklusZeit_Einheit_Text = LesenZeilen("ZyklusZeit_Einheit");
                _LanguageSet.Int_Sensor_Umrechnung_1_Text = LesenZeilen("Int_Sensor_Umrechnung_1");
                _LanguageSet.Int_Sensor_Umrechnung_2_Text = LesenZeilen("Int_Sensor_Umrechnung_2");
                _LanguageSet.Int_Sensor_Umrechnung_3_Text = LesenZeilen("Int_Sensor_Umrechnung_3");
                _LanguageSet.Int_Sensor_Umrechnung_4_Text = LesenZeilen("Int_Sensor_Umrechnung_4");
                _LanguageSet.Sensor_PPM_VOC_Text = LesenZeilen("Sensor_PPM_VOC");
                _LanguageSet.Sensor_PPM_CO2_VOC_Text = LesenZeilen("Sensor_PPM_CO2_VOC");
                // The three device window titles are read last. WindowTitleKWL70_Text notifies
                // with a null name, which also refreshes bindings to the earlier properties whose
                // setters raise no event.
                _LanguageSet.WindowTitleKWL45_Text = LesenZeilen("WindowTitleKWL45");
                _LanguageSet.WindowTitleKWL42_Text = LesenZeilen("WindowTitleKWL42");
                _LanguageSet.WindowTitleKWL70_Text = LesenZeilen("WindowTitleKWL70");

                // Runs only after every key was read; the two 50 ms pauses block the calling
                // thread for about 100 ms in total around the log line.
                Thread.Sleep(50);
                // Uses the same index in the label and code lists, which depends on Language_Init
                // having added exactly one entry per file.
                HWND.DebugOutput("Sprache ausgewählt: " + Sprache_Bezeichnung[index] + " (" + Sprache_Code[index] + ")");
                Thread.Sleep(50);
                // Called only on success; after a failed load the window's dynamic texts are not
                // refreshed by this method.
                HWND.UpdateLanguageDynamics();
            }
            catch (Exception e)
            {
                // A failed load is not rolled back: properties assigned before the failure keep
                // the new language, the rest keep the previous one.
                HWND.DebugOutput("Das Ändern der Sprache ist fehlgeschlagen");
                HWND.DebugOutput(e.Message);
                while (e.InnerException != null)
                {
                    e = e.InnerException;
                    HWND.DebugOutput(e.Message);
                }
            }
        }

        /// <summary>
        /// Bindable store for every user-interface string. Each field holds a German default that
        /// is used until Read_Language_File overwrites it. Most setters raise PropertyChanged with
        /// a null property name, which WPF treats as a change of all properties, so a single
        /// assignment refreshes every binding on this DataContext. A smaller group of setters
        /// raises nothing and relies on such a later refresh.
        /// </summary>
        internal class LanguageSet : INotifyPropertyChanged
        {
            /// <summary>
            /// Stays null until something subscribes, for example WPF once this object is a
            /// DataContext; OnPropertyChanged checks for that.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Invokes the handlers synchronously on the calling thread with this object as sender;
            /// with no subscriber it does nothing.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if(PropertyChanged != null)
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Default used before any file is loaded; replaced from key WindowTitle through plain
            /// Lesen.
            /// </summary>
            private string _WindowTitle_Text = "EVSARIO BasicConnect";

            /// <summary>
            /// The setter does not compare old and new values, so assigning the same text again
            /// still triggers a full refresh; every notifying setter below works the same way.
            /// </summary>
            public string WindowTitle_Text
            {
                get => _WindowTitle_Text;
                set
                {
                    _WindowTitle_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null)); //PropertyChanged
                }
            }

            /// <summary>
            /// Key WindowHeader, read as plain text; the setter notifies all bindings.
            /// </summary>
            private string _WindowHeader_Text = "BASIC CONNECT";

            public string WindowHeader_Text
            {
                get => _WindowHeader_Text;
                set
                {
                    _WindowHeader_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Bt_Beenden, read with plain Lesen; notifying setter.
            /// </summary>
            private string _Bt_Beenden_Text = "Beenden";
            public string Bt_Beenden_Text
            {
                get => _Bt_Beenden_Text;
                set
                {
                    _Bt_Beenden_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Abbrechen. It sits near the top of this class but is the last plain
            /// Lesen assignment in Read_Language_File before the tooltip block starts.
            /// </summary>
            private string _Service_GUI_Abbrechen = "Abbrechen";

            public string Service_GUI_Abbrechen { 
                get { return _Service_GUI_Abbrechen; }
                set
                {
                    _Service_GUI_Abbrechen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                } }

            /// <summary>
            /// Key Bt_Werkseinstellung, plain text; its tooltip is the separate property
            /// Bt_Werkseinstellung_Tooltip further down.
            /// </summary>
            private string _Bt_Werkseinstellung_Text = "Werkseinstellung aus Bedienelement laden";
            public string Bt_Werkseinstellung_Text
            {
                get => _Bt_Werkseinstellung_Text;
                set
                {
                    _Bt_Werkseinstellung_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Starts empty rather than with German text, so nothing is shown until a file is
            /// loaded; key TooltipBox is read with LesenZeilen, so the loaded value may contain
            /// real line breaks.
            /// </summary>
            private string _TooltipBox_Text = string.Empty;
            public string TooltipBox_Text
            {
                get => _TooltipBox_Text;
                set
                {
                    _TooltipBox_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Heading of the interval setting; key Filterwechsel. The four option labels that
            /// follow each have their own key.
            /// </summary>
            private string _Filterwechsel_Text = "Wartungsintervall";
            public string Filterwechsel_Text
            {
                get => _Filterwechsel_Text;
                set
                {
                    _Filterwechsel_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Option label for three months; key Filterwechsel_3. The number in each key and
            /// property name matches the number of months in its default.
            /// </summary>
            private string _Filterwechsel_3_Text = "3 Monate";
            public string Filterwechsel_3_Text
            {
                get => _Filterwechsel_3_Text;
                set
                {
                    _Filterwechsel_3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            /// <summary>
            /// Key Filterwechsel_6, plain text, notifying setter.
            /// </summary>
            private string _Filterwechsel_6_Text = "6 Monate";
            public string Filterwechsel_6_Text
            {
                get => _Filterwechsel_6_Text;
                set
                {
                    _Filterwechsel_6_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Filterwechsel_9, plain text, notifying setter.
            /// </summary>
            private string _Filterwechsel_9_Text = "9 Monate";
            public string Filterwechsel_9_Text
            {
                get => _Filterwechsel_9_Text;
                set
                {
                    _Filterwechsel_9_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Filterwechsel_12, plain text, notifying setter.
            /// </summary>
            private string _Filterwechsel_12_Text = "12 Monate";
            public string Filterwechsel_12_Text
            {
                get => _Filterwechsel_12_Text;
                set
                {
                    _Filterwechsel_12_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Heading of the ratio choice; its default names the order as supply to extract, which
            /// the option labels below follow. Key Aufteilungsverhaeltnis.
            /// </summary>
            private string _Aufteilungsverhaeltnis_Text = "Geräteverhältnis (Zuluft : Abluft)";
            public string Aufteilungsverhaeltnis_Text
            {
                get => _Aufteilungsverhaeltnis_Text;
                set
                {
                    _Aufteilungsverhaeltnis_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Ratio option labels use keys Aufteilungsverhaeltnis_11, _12, _23, _34 and _35; the
            /// two digits are the two sides of the ratio, so _35 stands for 3 : 5.
            /// </summary>
            private string _Aufteilungsverhaeltnis_11_Text = "1 : 1";
            public string Aufteilungsverhaeltnis_11_Text
            {
                get => _Aufteilungsverhaeltnis_11_Text;
                set
                {
                    _Aufteilungsverhaeltnis_11_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Aufteilungsverhaeltnis_12, default "1 : 2".
            /// </summary>
            private string _Aufteilungsverhaeltnis_12_Text = "1 : 2";
            public string Aufteilungsverhaeltnis_12_Text
            {
                get => _Aufteilungsverhaeltnis_12_Text;
                set
                {
                    _Aufteilungsverhaeltnis_12_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Aufteilungsverhaeltnis_23, default "2 : 3".
            /// </summary>
            private string _Aufteilungsverhaeltnis_23_Text = "2 : 3";
            public string Aufteilungsverhaeltnis_23_Text
            {
                get => _Aufteilungsverhaeltnis_23_Text;
                set
                {
                    _Aufteilungsverhaeltnis_23_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Aufteilungsverhaeltnis_34, default "3 : 4".
            /// </summary>
            private string _Aufteilungsverhaeltnis_34_Text = "3 : 4";
            public string Aufteilungsverhaeltnis_34_Text
            {
                get => _Aufteilungsverhaeltnis_34_Text;
                set
                {
                    _Aufteilungsverhaeltnis_34_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Aufteilungsverhaeltnis_35, default "3 : 5".
            /// </summary>
            private string _Aufteilungsverhaeltnis_35_Text = "3 : 5";
            public string Aufteilungsverhaeltnis_35_Text
            {
                get => _Aufteilungsverhaeltnis_35_Text;
                set
                {
                    _Aufteilungsverhaeltnis_35_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Heading of the minimum fan level setting; key Mindestluefterstufe.
            /// </summary>
            private string _Mindestluefterstufe_Text = "Mindestlüfterstufe";
            public string Mindestluefterstufe_Text
            {
                get => _Mindestluefterstufe_Text;
                set
                {
                    _Mindestluefterstufe_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Label for the LS0-active option, default "Abwesend"; key
            /// Mindestluefterstufe_LS0_aktiv.
            /// </summary>
            private string _Mindestluefterstufe_LS0_aktiv_Text = "Abwesend";
            public string Mindestluefterstufe_LS0_aktiv_Text
            {
                get => _Mindestluefterstufe_LS0_aktiv_Text;
                set
                {
                    _Mindestluefterstufe_LS0_aktiv_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Label for the LS0-not-active option, default "Aus"; key
            /// Mindestluefterstufe_LS0_nicht_aktiv.
            /// </summary>
            private string _Mindestluefterstufe_LS0_nicht_aktiv_Text = "Aus";
            public string Mindestluefterstufe_LS0_nicht_aktiv_Text
            {
                get => _Mindestluefterstufe_LS0_nicht_aktiv_Text;
                set
                {
                    _Mindestluefterstufe_LS0_nicht_aktiv_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Not read from any key: Language_Init and Read_Language_File copy either the V2 or
            /// the V3 text into it depending on the parameter ID. Its default equals the V3
            /// default, so with no language file at all the V3 wording is shown.
            /// </summary>
            private string _Zulufteinstellungen_Text = "Gerätezuordnung: Zuluft-/Abluftbetrieb";

            public string Zulufteinstellungen_Text
            {
                get => _Zulufteinstellungen_Text;

                set
                {
                    _Zulufteinstellungen_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Filled the same way as Zulufteinstellungen_Text from the matching V2 or V3 property;
            /// its default equals the V3 default.
            /// </summary>
            private string _Zulufteinstellungen_Zuluft_Text = "Nur Zuluftgeräte bzw. nur Abluftgeräte";

            public string Zulufteinstellungen_Zuluft_Text
            {
                get => _Zulufteinstellungen_Zuluft_Text;

                set
                {
                    _Zulufteinstellungen_Zuluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Filled from Zulufteinstellungen_Alle_Text_V2 or _V3; all three defaults for this
            /// option are the same text.
            /// </summary>
            private string _Zulufteinstellungen_Alle_Text = "Alle Geräte";

            public string Zulufteinstellungen_Alle_Text
            {
                get => _Zulufteinstellungen_Alle_Text;

                set
                {
                    _Zulufteinstellungen_Alle_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// V2 variant of the heading, key Zulufteinstellungen_V2; describes supply-air-only
            /// assignment.
            /// </summary>
            private string _Zulufteinstellungen_Text_V2 = "Gerätezuordnung: Zuluftbetrieb";
            public string Zulufteinstellungen_Text_V2
            {
                get => _Zulufteinstellungen_Text_V2;

                set
                {
                    _Zulufteinstellungen_Text_V2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// V2 option label, key Zulufteinstellungen_Zuluft_V2; shorter than the V3 wording
            /// because it names only supply devices.
            /// </summary>
            private string _Zulufteinstellungen_Zuluft_Text_V2 = "Nur Zuluftgeräte";
            public string Zulufteinstellungen_Zuluft_Text_V2
            {
                get => _Zulufteinstellungen_Zuluft_Text_V2;

                set
                {
                    _Zulufteinstellungen_Zuluft_Text_V2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Zulufteinstellungen_Alle_V2; its default matches the V3 counterpart, but a file
            /// may word them differently.
            /// </summary>
            private string _Zulufteinstellungen_Alle_Text_V2 = "Alle Geräte";
            public string Zulufteinstellungen_Alle_Text_V2
            {
                get => _Zulufteinstellungen_Alle_Text_V2;

                set
                {
                    _Zulufteinstellungen_Alle_Text_V2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// V3 variant of the heading, read from the unsuffixed key Zulufteinstellungen.
            /// </summary>
            private string _Zulufteinstellungen_Text_V3 = "Gerätezuordnung: Zuluft-/Abluftbetrieb";
            public string Zulufteinstellungen_Text_V3
            {
                get => _Zulufteinstellungen_Text_V3;

                set
                {
                    _Zulufteinstellungen_Text_V3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// V3 option label from the unsuffixed key Zulufteinstellungen_Zuluft.
            /// </summary>
            private string _Zulufteinstellungen_Zuluft_Text_V3 = "Nur Zuluftgeräte bzw. nur Abluftgeräte";
            public string Zulufteinstellungen_Zuluft_Text_V3
            {
                get => _Zulufteinstellungen_Zuluft_Text_V3;

                set
                {
                    _Zulufteinstellungen_Zuluft_Text_V3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// V3 option label from the unsuffixed key Zulufteinstellungen_Alle.
            /// </summary>
            private string _Zulufteinstellungen_Alle_Text_V3 = "Alle Geräte";
            public string Zulufteinstellungen_Alle_Text_V3
            {
                get => _Zulufteinstellungen_Alle_Text_V3;

                set
                {
                    _Zulufteinstellungen_Alle_Text_V3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /* Funktionen Externer Kontakt */
            private string _Funktion_Externer_Kontakt_Text = "Funktion Externer Kontakt";

            /// <summary>
            /// Heading of the external contact function; key Funktion_Externer_Kontakt. The block
            /// comment above groups this heading with the option and level labels that follow.
            /// </summary>
            public string Funktion_Externer_Kontakt_Text
            {
                get => _Funktion_Externer_Kontakt_Text;

                set
                {
                    _Funktion_Externer_Kontakt_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Externer_Kontakt_Querluft; default "Querlüftung", the same text as
            /// Funktion_Bedienteil_Querluft_Text, but the two come from separate keys.
            /// </summary>
            private string _Funktion_Externer_Kontakt_Querluft_Text = "Querlüftung";

            public string Funktion_Externer_Kontakt_Querluft_Text
            {
                get => _Funktion_Externer_Kontakt_Querluft_Text;

                set
                {
                    _Funktion_Externer_Kontakt_Querluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Externer_Kontakt_Zuluft, plain text.
            /// </summary>
            private string _Funktion_Externer_Kontakt_Zuluft_Text = "Zuluftbetrieb";

            public string Funktion_Externer_Kontakt_Zuluft_Text
            {
                get => _Funktion_Externer_Kontakt_Zuluft_Text;

                set
                {
                    _Funktion_Externer_Kontakt_Zuluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Externer_Kontakt_Abluft, plain text.
            /// </summary>
            private string _Funktion_Externer_Kontakt_Abluft_Text = "Abluftbetrieb";

            public string Funktion_Externer_Kontakt_Abluft_Text
            {
                get => _Funktion_Externer_Kontakt_Abluft_Text;

                set
                {
                    _Funktion_Externer_Kontakt_Abluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Prefix label whose default ends with a colon; key Funktion_Externer_Kontakt_LS.
            /// </summary>
            private string _Funktion_Externer_Kontakt_LS_Text = "Lüftungsstufe:";

            public string Funktion_Externer_Kontakt_LS_Text
            {
                get => _Funktion_Externer_Kontakt_LS_Text;

                set
                {
                    _Funktion_Externer_Kontakt_LS_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// The default ends with a space; InnerText keeps a trailing space written in the XML
            /// as well, so the file decides whether one is there. Key
            /// Funktion_Externer_Kontakt_LS_ben.
            /// </summary>
            private string _Funktion_Externer_Kontakt_LS_ben_Text = "Lüftungsstufe BE ";

            public string Funktion_Externer_Kontakt_LS_ben_Text
            {
                get => _Funktion_Externer_Kontakt_LS_ben_Text;

                set
                {
                    _Funktion_Externer_Kontakt_LS_ben_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Level labels 1 to 5 use keys Funktion_Externer_Kontakt_LS_1 to _LS_5, each read as
            /// plain text.
            /// </summary>
            private string _Funktion_Externer_Kontakt_LS_1_Text = "Stufe 1";

            public string Funktion_Externer_Kontakt_LS_1_Text
            {
                get => _Funktion_Externer_Kontakt_LS_1_Text;

                set
                {
                    _Funktion_Externer_Kontakt_LS_1_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Externer_Kontakt_LS_2, notifying setter.
            /// </summary>
            private string _Funktion_Externer_Kontakt_LS_2_Text = "Stufe 2";

            public string Funktion_Externer_Kontakt_LS_2_Text
            {
                get => _Funktion_Externer_Kontakt_LS_2_Text;

                set
                {
                    _Funktion_Externer_Kontakt_LS_2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Externer_Kontakt_LS_3, notifying setter.
            /// </summary>
            private string _Funktion_Externer_Kontakt_LS_3_Text = "Stufe 3";

            public string Funktion_Externer_Kontakt_LS_3_Text
            {
                get => _Funktion_Externer_Kontakt_LS_3_Text;

                set
                {
                    _Funktion_Externer_Kontakt_LS_3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Externer_Kontakt_LS_4, notifying setter.
            /// </summary>
            private string _Funktion_Externer_Kontakt_LS_4_Text = "Stufe 4";

            public string Funktion_Externer_Kontakt_LS_4_Text
            {
                get => _Funktion_Externer_Kontakt_LS_4_Text;

                set
                {
                    _Funktion_Externer_Kontakt_LS_4_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Externer_Kontakt_LS_5; it is a different key and property from LS5
            /// below.
            /// </summary>
            private string _Funktion_Externer_Kontakt_LS_5_Text = "Stufe 5";

            public string Funktion_Externer_Kontakt_LS_5_Text
            {
                get => _Funktion_Externer_Kontakt_LS_5_Text;

                set
                {
                    _Funktion_Externer_Kontakt_LS_5_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Externer_Kontakt_LS0, default "Aus".
            /// </summary>
            private string _Funktion_Externer_Kontakt_LS0_Text = "Aus";

            public string Funktion_Externer_Kontakt_LS0_Text
            {
                get => _Funktion_Externer_Kontakt_LS0_Text;

                set
                {
                    _Funktion_Externer_Kontakt_LS0_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Externer_Kontakt_LS5, default "Stoßlüftung"; only the missing
            /// underscore separates it from LS_5 above.
            /// </summary>
            private string _Funktion_Externer_Kontakt_LS5_Text = "Stoßlüftung";

            public string Funktion_Externer_Kontakt_LS5_Text
            {
                get => _Funktion_Externer_Kontakt_LS5_Text;

                set
                {
                    _Funktion_Externer_Kontakt_LS5_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /* Funktion Bedienteil */
            private string _Funktion_Bedienteil_Text = "Einstellung Betriebsart";

            /// <summary>
            /// Heading of the operating mode setting; key Funktion_Bedienteil. The block comment
            /// above groups it with the mode labels that follow.
            /// </summary>
            public string Funktion_Bedienteil_Text
            {
                get => _Funktion_Bedienteil_Text;

                set
                {
                    _Funktion_Bedienteil_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Bedienteil_Aktiv, default "Freie Bedienung".
            /// </summary>
            private string _Funktion_Bedienteil_Aktiv_Text = "Freie Bedienung";

            public string Funktion_Bedienteil_Aktiv_Text
            {
                get => _Funktion_Bedienteil_Aktiv_Text;

                set
                {
                    _Funktion_Bedienteil_Aktiv_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Key Funktion_Bedienteil_WRG; its default "Normalbetrieb" equals that of
            /// Funktion_Bedienteil_Normalbetrieb_Text further down, which is read from a separate
            /// key.
            /// </summary>
            private string _Funktion_Bedienteil_WRG_Text = "Normalbetrieb";

            public string Funktion_Bedienteil_WRG_Text
            {
                get => _Funktion_Bedienteil_WRG_Text;

                set
                {
                    _Funktion_Bedienteil_WRG_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Bedienteil_Querluft, plain text.
            /// </summary>
            private string _Funktion_Bedienteil_Querluft_Text = "Querlüftung";

            public string Funktion_Bedienteil_Querluft_Text
            {
                get => _Funktion_Bedienteil_Querluft_Text;

                set
                {
                    _Funktion_Bedienteil_Querluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Bedienteil_Zuluft, plain text.
            /// </summary>
            private string _Funktion_Bedienteil_Zuluft_Text = "Zuluftbetrieb";

            public string Funktion_Bedienteil_Zuluft_Text
            {
                get => _Funktion_Bedienteil_Zuluft_Text;

                set
                {
                    _Funktion_Bedienteil_Zuluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Bedienteil_Abluft, plain text.
            /// </summary>
            private string _Funktion_Bedienteil_Abluft_Text = "Abluftbetrieb";

            public string Funktion_Bedienteil_Abluft_Text
            {
                get => _Funktion_Bedienteil_Abluft_Text;

                set
                {
                    _Funktion_Bedienteil_Abluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /* Schlummer und Party */
            private string _Funktion_SchlummerParty_Text = "Schlummerbetrieb/Partybetrieb";

            /// <summary>
            /// Heading of the slumber and party settings; key Funktion_SchlummerParty.
            /// </summary>
            public string Funktion_SchlummerParty_Text
            {
                get => _Funktion_SchlummerParty_Text;

                set
                {
                    _Funktion_SchlummerParty_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Schlummer, plain text.
            /// </summary>
            private string _Funktion_Schlummer_Text = "Schlummerbetrieb";

            public string Funktion_Schlummer_Text
            {
                get => _Funktion_Schlummer_Text;

                set
                {
                    _Funktion_Schlummer_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Funktion_Partymodus, plain text.
            /// </summary>
            private string _Funktion_Partymodus_Text = "Partybetrieb";

            public string Funktion_Partymodus_Text
            {
                get => _Funktion_Partymodus_Text;

                set
                {
                    _Funktion_Partymodus_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Two separate duration labels share the default "Dauer"; keys Dauer_Schlummerfunktion
            /// and Dauer_Partymodus, so a language file can word them differently.
            /// </summary>
            private string _Dauer_Schlummerfunktion_Text = "Dauer";

            public string Dauer_Schlummerfunktion_Text
            {
                get => _Dauer_Schlummerfunktion_Text;

                set
                {
                    _Dauer_Schlummerfunktion_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Dauer_Partymodus, notifying setter.
            /// </summary>
            private string _Dauer_Partymodus_Text = "Dauer";

            public string Dauer_Partymodus_Text
            {
                get => _Dauer_Partymodus_Text;

                set
                {
                    _Dauer_Partymodus_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Unit label with default "Min."; key Schlummerfunktion_Einheit, separate from the
            /// party unit below.
            /// </summary>
            private string _Schlummerfunktion_Einheit_Text = "Min.";

            public string Schlummerfunktion_Einheit_Text
            {
                get => _Schlummerfunktion_Einheit_Text;

                set
                {
                    _Schlummerfunktion_Einheit_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Partymodus_Einheit, default "Min.".
            /// </summary>
            private string _Partymodus_Einheit_Text = "Min.";

            public string Partymodus_Einheit_Text
            {
                get => _Partymodus_Einheit_Text;

                set
                {
                    _Partymodus_Einheit_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Button label; key Bt_Betriebsstunden, plain text.
            /// </summary>
            private string _Bt_Betriebsstunden_Text = "Betriebsstunden zurücksetzen";

            public string Bt_Betriebsstunden_Text
            {
                get => _Bt_Betriebsstunden_Text;

                set
                {
                    _Bt_Betriebsstunden_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default ends with a colon; key Gesamt_Betriebsstunden.
            /// </summary>
            private string _Gesamt_Betriebsstunden_Text = "Gesamtbetriebsstunden:";

            public string Gesamt_Betriebsstunden_Text
            {
                get => _Gesamt_Betriebsstunden_Text;

                set
                {
                    _Gesamt_Betriebsstunden_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /* Konfiguration Bedienelement LED */
            private string _LED_Anzeige_Text = "Konfiguration Bedienelement (LED)";

            /// <summary>
            /// Heading of the LED configuration; key LED_Anzeige. The block comment above groups it
            /// with the brightness and duration labels.
            /// </summary>
            public string LED_Anzeige_Text
            {
                get => _LED_Anzeige_Text;

                set
                {
                    _LED_Anzeige_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key LED_Leuchtstaerke, plain text.
            /// </summary>
            private string _LED_Leuchtstaerke_Text = "Helligkeit";

            public string LED_Leuchtstaerke_Text
            {
                get => _LED_Leuchtstaerke_Text;

                set
                {
                    _LED_Leuchtstaerke_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Brightness option labels default to the digits 1 to 5; keys LED_Leuchtstaerke_1 to
            /// _5, so a file can replace the digits with words.
            /// </summary>
            private string _LED_Leuchtstaerke_1_Text = "1";

            public string LED_Leuchtstaerke_1_Text
            {
                get => _LED_Leuchtstaerke_1_Text;

                set
                {
                    _LED_Leuchtstaerke_1_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key LED_Leuchtstaerke_2.
            /// </summary>
            private string _LED_Leuchtstaerke_2_Text = "2";

            public string LED_Leuchtstaerke_2_Text
            {
                get => _LED_Leuchtstaerke_2_Text;

                set
                {
                    _LED_Leuchtstaerke_2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key LED_Leuchtstaerke_3.
            /// </summary>
            private string _LED_Leuchtstaerke_3_Text = "3";

            public string LED_Leuchtstaerke_3_Text
            {
                get => _LED_Leuchtstaerke_3_Text;

                set
                {
                    _LED_Leuchtstaerke_3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key LED_Leuchtstaerke_4.
            /// </summary>
            private string _LED_Leuchtstaerke_4_Text = "4";

            public string LED_Leuchtstaerke_4_Text
            {
                get => _LED_Leuchtstaerke_4_Text;

                set
                {
                    _LED_Leuchtstaerke_4_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key LED_Leuchtstaerke_5.
            /// </summary>
            private string _LED_Leuchtstaerke_5_Text = "5";

            public string LED_Leuchtstaerke_5_Text
            {
                get => _LED_Leuchtstaerke_5_Text;

                set
                {
                    _LED_Leuchtstaerke_5_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key LED_Leuchtdauer; its default already includes the unit in brackets, while the
            /// unit also exists separately below.
            /// </summary>
            private string _LED_Leuchtdauer_Text = "Dauer (Sec.)";

            public string LED_Leuchtdauer_Text
            {
                get => _LED_Leuchtdauer_Text;

                set
                {
                    _LED_Leuchtdauer_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key LED_Leuchtdauer_Einheit, default "Sec.".
            /// </summary>
            private string _LED_Leuchtdauer_Einheit_Text = "Sec.";

            public string LED_Leuchtdauer_Einheit_Text
            {
                get => _LED_Leuchtdauer_Einheit_Text;

                set
                {
                    _LED_Leuchtdauer_Einheit_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// The field name lacks the _Text suffix of its property; key LED_Dauerleuchten.
            /// </summary>
            private string _LED_Dauerleuchten = "Permanent";

            public string LED_Dauerleuchten_Text
            {
                get => _LED_Dauerleuchten;

                set
                {
                    _LED_Dauerleuchten = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// From here to Stufeneinstellung_Stufe3_Text the setters only store the value and
            /// raise no event; bindings see a new value at the next null-name notification, which
            /// Read_Language_File produces through later setters. Key Stufeneinstellung.
            /// </summary>
            private string _Stufeneinstellung_Text = "Stufeneinstellung";

            public string Stufeneinstellung_Text
            {
                get => _Stufeneinstellung_Text;
                set
                {
                    _Stufeneinstellung_Text = value;
                }
            }

            /// <summary>
            /// Keys Stufeneinstellung_Stufe1 to _Stufe3, each read as plain text into a
            /// non-notifying setter.
            /// </summary>
            private string _Stufeneinstellung_Stufe1_Text = "Stufe 1";

            public string Stufeneinstellung_Stufe1_Text
            {
                get => _Stufeneinstellung_Stufe1_Text;
                set
                {
                    _Stufeneinstellung_Stufe1_Text = value;
                }
            }

            /// <summary>
            /// Key Stufeneinstellung_Stufe2, no change event.
            /// </summary>
            private string _Stufeneinstellung_Stufe2_Text = "Stufe 2";

            public string Stufeneinstellung_Stufe2_Text
            {
                get => _Stufeneinstellung_Stufe2_Text;
                set
                {
                    _Stufeneinstellung_Stufe2_Text = value;
                }
            }

            /// <summary>
            /// Key Stufeneinstellung_Stufe3, no change event.
            /// </summary>
            private string _Stufeneinstellung_Stufe3_Text = "Stufe 3";

            public string Stufeneinstellung_Stufe3_Text
            {
                get => _Stufeneinstellung_Stufe3_Text;
                set
                {
                    _Stufeneinstellung_Stufe3_Text = value;
                }
            }

            /// <summary>
            /// Setters notify again from here; key Notice_Label.
            /// </summary>
            private string _Notice_Label_Text = "* Werkseinstellungen";

            public string Notice_Label_Text
            {
                get => _Notice_Label_Text;
                set
                {
                    _Notice_Label_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// First line of the login dialog; key Service_Login_Dialog_1, plain text.
            /// </summary>
            private string _Service_Login_Dialog_1 = "Erforderliche Eingaben:";

            public string Service_Login_Dialog_1
            {
                get => _Service_Login_Dialog_1;
                set
                {
                    _Service_Login_Dialog_1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Login_Dialog_2, plain text.
            /// </summary>
            private string _Service_Login_Dialog_2 = "Geben Sie Ihren Benutzernamen und Ihr Passwort ein";

            public string Service_Login_Dialog_2
            {
                get => _Service_Login_Dialog_2;

                set
                {
                    _Service_Login_Dialog_2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Login_Benutzername; default ends with a colon.
            /// </summary>
            private string _Service_Login_Benutzername = "Service-Name:";

            public string Service_Login_Benutzername
            {
                get => _Service_Login_Benutzername;

                set
                {
                    _Service_Login_Benutzername = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Login_Passwort; default ends with a colon.
            /// </summary>
            private string _Service_Login_Passwort = "Passwort:";

            public string Service_Login_Passwort
            {
                get => _Service_Login_Passwort;

                set
                {
                    _Service_Login_Passwort = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Login_OK.
            /// </summary>
            private string _Service_Login_OK = "OK";

            public string Service_Login_OK
            {
                get => _Service_Login_OK;

                set
                {
                    _Service_Login_OK = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Login_Abbrechen; separate from Service_GUI_Abbrechen and
            /// MIVIREN_Sperren_Abbrechen_Text, which share the same default.
            /// </summary>
            private string _Service_Login_Abbrechen = "Abbrechen";

            public string Service_Login_Abbrechen
            {
                get => _Service_Login_Abbrechen;

                set
                {
                    _Service_Login_Abbrechen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Message shown for a rejected login; key Service_Login_Notice.
            /// </summary>
            private string _Service_Login_Notice = "Benutzername oder Passowrt falsch";

            public string Service_Login_Notice
            {
                get => _Service_Login_Notice;

                set
                {
                    _Service_Login_Notice = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Start dialog question; key AppStartDialog1_Message, read with plain Lesen, so a
            /// backslash-n in the file stays literal.
            /// </summary>
            private string _AppStartDialog1_Message_Text = "Ist das Lüftungsgerät mit dem PC/Notebook verbunden?";
            public string AppStartDialog1_Message_Text
            {
                get => _AppStartDialog1_Message_Text;

                set
                {
                    _AppStartDialog1_Message_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key AppStartDialog2_Message, plain text.
            /// </summary>
            private string _AppStartDialog2_Message_Text = "Verbinden Sie das USB-Kabel mit dem Bedienelement und bestätigen Sie mit OK";
            public string AppStartDialog2_Message_Text
            {
                get => _AppStartDialog2_Message_Text;

                set
                {
                    _AppStartDialog2_Message_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Caption text; key AppStartDialog_Caption_Confirm.
            /// </summary>
            private string _AppStartDialog_Caption_Confirm_Text = "Bestätigen";
            public string AppStartDialog_Caption_Confirm_Text
            {
                get => _AppStartDialog_Caption_Confirm_Text;

                set
                {
                    _AppStartDialog_Caption_Confirm_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Long default message; key DeviceConflict_Dialog_Message, read with plain Lesen, so
            /// line breaks cannot be added through backslash-n.
            /// </summary>
            private string _DeviceConflict_Dialog_Message = "Es wurden mehrere Bedienelemente erkannt. Bitte trennen Sie alle B 44 Lüftereinheiten, bestätigen Sie mit OK und schließen Sie anschließend nur eine B 44 Lüftereinheit an.";
            public string DeviceConflict_Dialog_Message
            {
                get => _DeviceConflict_Dialog_Message;

                set
                {
                    _DeviceConflict_Dialog_Message = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key DeviceConflict_Dialog_Title.
            /// </summary>
            private string _DeviceConflict_Dialog_Title = "Gerätekonflikt";
            public string DeviceConflict_Dialog_Title
            {
                get => _DeviceConflict_Dialog_Title;

                set
                {
                    _DeviceConflict_Dialog_Title = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Service page heading for fan levels; key Service_GUI_Luefterstufen.
            /// </summary>
            private string _Service_GUI_Luefterstufen = "Konfiguration - Lüfterstufen";

            public string Service_GUI_Luefterstufen
            {
                get => _Service_GUI_Luefterstufen;

                set
                {
                    _Service_GUI_Luefterstufen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Level labels 1 to 5; keys Service_GUI_Luefterstufe_1 to _5, separate from the
            /// external-contact level labels with the same defaults.
            /// </summary>
            private string _Service_GUI_Luefterstufe_1 = "Stufe 1";

            public string Service_GUI_Luefterstufe_1
            {
                get => _Service_GUI_Luefterstufe_1;

                set
                {
                    _Service_GUI_Luefterstufe_1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Luefterstufe_2.
            /// </summary>
            private string _Service_GUI_Luefterstufe_2 = "Stufe 2";

            public string Service_GUI_Luefterstufe_2
            {
                get => _Service_GUI_Luefterstufe_2;

                set
                {
                    _Service_GUI_Luefterstufe_2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Luefterstufe_3.
            /// </summary>
            private string _Service_GUI_Luefterstufe_3 = "Stufe 3";

            public string Service_GUI_Luefterstufe_3
            {
                get => _Service_GUI_Luefterstufe_3;

                set
                {
                    _Service_GUI_Luefterstufe_3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Luefterstufe_4.
            /// </summary>
            private string _Service_GUI_Luefterstufe_4 = "Stufe 4";

            public string Service_GUI_Luefterstufe_4
            {
                get => _Service_GUI_Luefterstufe_4;

                set
                {
                    _Service_GUI_Luefterstufe_4 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Luefterstufe_5.
            /// </summary>
            private string _Service_GUI_Luefterstufe_5 = "Stufe 5";

            public string Service_GUI_Luefterstufe_5
            {
                get => _Service_GUI_Luefterstufe_5;

                set
                {
                    _Service_GUI_Luefterstufe_5 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Zuluftgeraete, plain text.
            /// </summary>
            private string _Service_GUI_Zuluftgeraete = "Sollwert Zuluftgeräte";

            public string Service_GUI_Zuluftgeraete
            {
                get => _Service_GUI_Zuluftgeraete;

                set
                {
                    _Service_GUI_Zuluftgeraete = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Zuluftphase, plain text.
            /// </summary>
            private string _Service_GUI_Zuluftphase = "Zuluftphase";

            public string Service_GUI_Zuluftphase
            {
                get => _Service_GUI_Zuluftphase;

                set
                {
                    _Service_GUI_Zuluftphase = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Abluftphase, plain text.
            /// </summary>
            private string _Service_GUI_Abluftphase = "Abluftphase";

            public string Service_GUI_Abluftphase
            {
                get => _Service_GUI_Abluftphase;

                set
                {
                    _Service_GUI_Abluftphase = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Abluftgeraete, plain text.
            /// </summary>
            private string _Service_GUI_Abluftgeraete = "Sollwert Abluftgeräte";

            public string Service_GUI_Abluftgeraete
            {
                get => _Service_GUI_Abluftgeraete;

                set
                {
                    _Service_GUI_Abluftgeraete = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Phase labels per ratio: each of the ratios 11, 12, 23, 34 and 35 has a supply-phase
            /// and an extract-phase property, matching the Aufteilungsverhaeltnis options above,
            /// and the keys carry the same suffix.
            /// </summary>
            private string _Service_GUI_Zuluftphase_11 = "Zuluftphase 1:1";

            public string Service_GUI_Zuluftphase_11
            {
                get => _Service_GUI_Zuluftphase_11;

                set
                {
                    _Service_GUI_Zuluftphase_11 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Abluftphase_11.
            /// </summary>
            private string _Service_GUI_Abluftphase_11 = "Abluftphase 1:1";

            public string Service_GUI_Abluftphase_11
            {
                get => _Service_GUI_Abluftphase_11;

                set
                {
                    _Service_GUI_Abluftphase_11 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Zuluftphase_12.
            /// </summary>
            private string _Service_GUI_Zuluftphase_12 = "Zuluftphase 1:2";

            public string Service_GUI_Zuluftphase_12
            {
                get => _Service_GUI_Zuluftphase_12;

                set
                {
                    _Service_GUI_Zuluftphase_12 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Abluftphase_12.
            /// </summary>
            private string _Service_GUI_Abluftphase_12 = "Abluftphase 1:2";

            public string Service_GUI_Abluftphase_12
            {
                get => _Service_GUI_Abluftphase_12;

                set
                {
                    _Service_GUI_Abluftphase_12 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Zuluftphase_23.
            /// </summary>
            private string _Service_GUI_Zuluftphase_23 = "Zuluftphase 2:3";

            public string Service_GUI_Zuluftphase_23
            {
                get => _Service_GUI_Zuluftphase_23;

                set
                {
                    _Service_GUI_Zuluftphase_23 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Abluftphase_23.
            /// </summary>
            private string _Service_GUI_Abluftphase_23 = "Abluftphase 2:3";

            public string Service_GUI_Abluftphase_23
            {
                get => _Service_GUI_Abluftphase_23;

                set
                {
                    _Service_GUI_Abluftphase_23 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Zuluftphase_34.
            /// </summary>
            private string _Service_GUI_Zuluftphase_34 = "Zuluftphase 3:4";

            public string Service_GUI_Zuluftphase_34
            {
                get => _Service_GUI_Zuluftphase_34;

                set
                {
                    _Service_GUI_Zuluftphase_34 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Abluftphase_34.
            /// </summary>
            private string _Service_GUI_Abluftphase_34 = "Abluftphase 3:4";

            public string Service_GUI_Abluftphase_34
            {
                get => _Service_GUI_Abluftphase_34;

                set
                {
                    _Service_GUI_Abluftphase_34 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Zuluftphase_35.
            /// </summary>
            private string _Service_GUI_Zuluftphase_35 = "Zuluftphase 3:5";

            public string Service_GUI_Zuluftphase_35
            {
                get => _Service_GUI_Zuluftphase_35;

                set
                {
                    _Service_GUI_Zuluftphase_35 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Abluftphase_35.
            /// </summary>
            private string _Service_GUI_Abluftphase_35 = "Abluftphase 3:5";

            public string Service_GUI_Abluftphase_35
            {
                get => _Service_GUI_Abluftphase_35;

                set
                {
                    _Service_GUI_Abluftphase_35 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Zykluszeit; its unit is the separate property
            /// ZyklusZeit_Einheit_Text.
            /// </summary>
            private string _Service_GUI_Zykluszeit = "Zykluszeit";

            public string Service_GUI_Zykluszeit
            {
                get => _Service_GUI_Zykluszeit;

                set
                {
                    _Service_GUI_Zykluszeit = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Alle_Luefterstufen.
            /// </summary>
            private string _Service_GUI_Alle_Luefterstufen = "Alle Lüfterstufen";

            public string Service_GUI_Alle_Luefterstufen
            {
                get => _Service_GUI_Alle_Luefterstufen;

                set
                {
                    _Service_GUI_Alle_Luefterstufen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Umschaltverzoegerung.
            /// </summary>
            private string _Service_GUI_Umschaltverzoegerung = "Umschaltverzögerung";

            public string Service_GUI_Umschaltverzoegerung
            {
                get => _Service_GUI_Umschaltverzoegerung;

                set
                {
                    _Service_GUI_Umschaltverzoegerung = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Technische_Parameter; Service_GUI_Header_Technik below has the same
            /// default but its own key.
            /// </summary>
            private string _Service_GUI_Technische_Parameter = "Technische Parameter";
            public string Service_GUI_Technische_Parameter
            {
                get => _Service_GUI_Technische_Parameter;

                set
                {
                    _Service_GUI_Technische_Parameter = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Entprellzeit_Taster.
            /// </summary>
            private string _Service_GUI_Entprellzeit_Taster = "Entprellzeit Taster";

            public string Service_GUI_Entprellzeit_Taster
            {
                get => _Service_GUI_Entprellzeit_Taster;

                set
                {
                    _Service_GUI_Entprellzeit_Taster = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Entprellzeit_Extern.
            /// </summary>
            private string _Service_GUI_Entprellzeit_Extern = "Entprellzeit Externer Kontakt";

            public string Service_GUI_Entprellzeit_Extern
            {
                get => _Service_GUI_Entprellzeit_Extern;

                set
                {
                    _Service_GUI_Entprellzeit_Extern = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Umschaltzeit_Luefterstufe.
            /// </summary>
            private string _Service_GUI_Umschaltzeit_Luefterstufe = "Umschaltverzögerung Lüfterstufe";

            public string Service_GUI_Umschaltzeit_Luefterstufe
            {
                get => _Service_GUI_Umschaltzeit_Luefterstufe;

                set
                {
                    _Service_GUI_Umschaltzeit_Luefterstufe = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_GUI_Umschaltzeit_Betriebsart.
            /// </summary>
            private string _Service_GUI_Umschaltzeit_Betriebsart = "Umschaltverzögerung Betriebsart";

            public string Service_GUI_Umschaltzeit_Betriebsart
            {
                get => _Service_GUI_Umschaltzeit_Betriebsart;

                set
                {
                    _Service_GUI_Umschaltzeit_Betriebsart = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// The default text is about leaving the service level; it is read from key
            /// Service_GUI_Speichern.
            /// </summary>
            private string _Service_GUI_Speichern = "Serviceebene beenden";

            public string Service_GUI_Speichern
            {
                get => _Service_GUI_Speichern;

                set
                {
                    _Service_GUI_Speichern = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// The default is a complete HTML document of the same form GetTooltippFormated
            /// produces, so a default and a loaded value are interchangeable; key
            /// Tooltip_Filterwechsel through LesenTooltipp.
            /// </summary>
            private string _Tooltip_Filterwechsel =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Wartungsintervall </b> <br><br>Einstellung der Intervallzeiten für die Filterwechsel-Anzeige. Es können 4 Intervalle gewählt werden.</body></html>";

            public string Tooltip_Filterwechsel
            {
                get => _Tooltip_Filterwechsel;

                set
                {
                    _Tooltip_Filterwechsel = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default explains the ratio options with extract-to-supply percentages: 1:2 gives 50
            /// %, 2:3 gives 66.6 %, 3:4 gives 75 % and 3:5 gives 60 %. Key
            /// Tooltip_Aufteilungsverhaeltnis.
            /// </summary>
            private string _Tooltip_Aufteilungsverhaeltnis =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Geräteverhältnis </b> <br>(Anzahl Zuluftgeräte : Anzahl Abluftgeräte) <br><br><b> Definition: </b> <br>Geräte an Klemme 10 sind Zuluftgeräte (Start-Zyklus). <br>Geräte an Klemme 11 sind Abluftgeräte (Start-Zyklus). <br><br>Um bei ungleicher Anzahl von Zuluft- und Abluftgeräten einen ausgeglichenen Luftvolumenstrom durch die Lüftungsgeräte sicherzustellen, wird der Volumenstrom der Abluftgeräte entsprechend dem Aufteilungsverhältnis reduziert. Diese Anpassung erfolgt gleichermaßen für alle Lüfterstufen. <br><br><b> a) 1:1 (2:2, 3:3, 4:4) </b> <br>Die Volumenströme der (einzelnen) Abluftgeräte und Zuluftgeräte sind gleich. <br><br><b> b) 1:2 (2:4) </b> <br>Die Volumenströme der (einzelnen) Abluftgeräte und Zuluftgeräte stehen im Verhältnis 1:2, d.h. ein Abluftgerät fördert 50 % vom Volumenstrom eines Zuluftgerätes. <br><br><b> c) 2:3 </b> <br>Die Volumenströme der (einzelnen) Abluftgeräte und Zuluftgeräte stehen im Verhältnis 2:3, d.h. ein Abluftgerät fördert 66,6 % vom Volumenstrom eines Zuluftgerätes. <br><br><b> d) 3:4 </b> <br>Die Volumenströme der (einzelnen) Abluftgeräte und Zuluftgeräte stehen im Verhältnis 3:4, d.h. ein Abluftgerät fördert 75 % vom Volumenstrom eines Zuluftgerätes. <br><br><b> e) 3:5 </b> <br>Die Volumenströme der (einzelnen) Abluftgeräte und Zuluftgeräte stehen im Verhältnis 3:5, d.h. ein Abluftgerät fördert 60 % vom Volumenstrom eines Zuluftgerätes.</body></html>";

            public string Tooltip_Aufteilungsverhaeltnis
            {
                get => _Tooltip_Aufteilungsverhaeltnis;

                set
                {
                    _Tooltip_Aufteilungsverhaeltnis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Tooltip_Mindestluefterstufe; its default explains the "Aus" and "Abwesend"
            /// options labelled above.
            /// </summary>
            private string _Tooltip_Mindestluefterstufe =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Mindestlüftungsstufe </b> <br><br>Ist die Funktion \"Aus\" gewählt, können die Lüftungsgeräte über Lüftungsstufen-Taster ausgeschaltet werden. Ist die Funktion \"Abwesend\" gewählt, können die Lüftungsgeräte nicht ausgeschaltet werden.</body></html>";

            public string Tooltip_Mindestluefterstufe
            {
                get => _Tooltip_Mindestluefterstufe;

                set
                {
                    _Tooltip_Mindestluefterstufe = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Tooltip matching the V3 assignment wording; key Tooltipp_ZuluftEinstellung. Nothing
            /// in this file copies a tooltip variant into a shared property the way the V2/V3
            /// labels are copied.
            /// </summary>
            private string _Tooltipp_ZuluftEinstellung =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Gerätezuordnung:  Zuluftbetrieb / Abluftbetrieb </b> <br><br><b> a) Nur Zuluftgeräte bzw. nur Abluftgeräte: </b> <br>Bei Auswahl der Betriebsart Zuluft oder bei Aktivierung Zuluftbetrieb durch den externen Kontakt werden nur die Zuluftgeräte im Zuluftmodus betrieben. Die Abluftgeräte sind ausgeschaltet. <br>Bei Auswahl der Betriebsart Abluft oder bei Aktivierung Abluftbetrieb durch den externen Kontakt werden nur die Abluftgeräte im Abluftmodus betrieben. Die Zuluftgeräte sind ausgeschaltet. <br><br><b> b) Alle Geräte: </b> <br>Bei manueller Auswahl der Betriebsart Zuluft oder der Betriebsart Abluft oder bei Aktivierung Zuluftbetrieb oder bei Aktivierung Abluftbetrieb durch den externen Kontakt werden alle Geräte im Zuluft- oder Abluftmodus betrieben. <br><br></body></html>";


            public string Tooltipp_ZuluftEinstellung
            {
                get => _Tooltipp_ZuluftEinstellung;

                set
                {
                    _Tooltipp_ZuluftEinstellung = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// V2 counterpart; key Tooltipp_ZuluftEinstellung_V2. Both variants are always loaded,
            /// so the choice between them is made outside this file.
            /// </summary>
            private string _Tooltipp_ZuluftEinstellung_V2 =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Gerätezuordnung:  Zuluftbetrieb </b> <br><br><b> a) Nur Zuluftgeräte (Klemme 10): </b> <br>Bei Auswahl der Betriebsart Zuluft oder bei Aktivierung Zuluftbetrieb durch den externen Kontakt werden nur die Zuluftgeräte im Zuluftmodus betrieben. Die Abluftgeräte sind ausgeschaltet. <br><br><b> b) Alle Geräte: </b> <br>Bei manueller Auswahl der Betriebsart Zuluft oder bei Aktivierung Zuluftbetrieb durch den externen Kontakt werden alle Geräte im Zuluftmodus betrieben.</body></html>";

            public string Tooltipp_ZuluftEinstellung_V2
            {
                get => _Tooltipp_ZuluftEinstellung_V2;

                set
                {
                    _Tooltipp_ZuluftEinstellung_V2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Tooltipp_FunktionenExternerKontakt, formatted by LesenTooltipp.
            /// </summary>
            private string _Tooltipp_FunktionenExternerKontakt =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Funktion externer Kontakt </b> <br><br>Dem externen Kontakt wird hier eine Funktion zugewiesen, die bei geschlossenem Kontakt aktiviert ist. Die Funktion des Betriebsarten-Tasters ist gleichzeitig deaktiviert. <br><br><b> a) Querlüftung </b> <br>Die Lüftungsgeräte arbeiten entsprechend ihrer Konfiguration als Zuluftgerät (Klemme 10) bzw. Abluftgerät (Klemme 11) dauerhaft im Zuluft- bzw. Abluftbetrieb. In dieser Betriebsart erfolgt eine permanente Querlüftung, Wärmerückgewinnung findet nicht statt. <br><br><b> b) Zuluftbetrieb </b> <br>Die in der Einstellung Gerätezuordnung-Zuluftbetrieb gewählten Geräte arbeiten dauerhaft im Zuluftbetrieb. In dieser Betriebsart findet keine Abluftabfuhr durch die Lüftungsgeräte statt. <br><br><b> c) Abluftbetrieb </b> <br>Die in der Einstellung Gerätezuordnung-Abluftbetrieb gewählten Geräte arbeiten dauerhaft im Abluftbetrieb. In dieser Betriebsart findet keine Zuluftzufuhr durch die Lüftungsgeräte statt. <br><br><b> d) Aus </b> <br>Alle Lüftungsgeräte befinden sich im Standby (Ventilator aus). <br><br><b> e) Stoßlüftung </b> <br>Alle Lüftungsgeräte werden in der max. Lüftungsstufe betrieben. <br><br><b> Lüftungsstufe: </b> <br>Bei den Funktionen Querlüftung, Zuluftbetrieb und Abluftbetrieb kann eine Lüftungsstufe 1-3 eingestellt werden, in dieser die Lüftungsgeräte betrieben werden sollen. Der Benutzer kann die Lüftungsstufe am Bedienelement nicht verändern. <br>Bei der Auswahl Lüftungsstufe BE wird die am Bedienelement eingestellte Lüftungsstufe übernommen. Der Benutzer kann die Lüftungsstufen verändern.</body></html>";


            public string Tooltipp_FunktionenExternerKontakt
            {
                get => _Tooltipp_FunktionenExternerKontakt;

                set
                {
                    _Tooltipp_FunktionenExternerKontakt = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Tooltipp_FunktionenExternerKontakt_V2, formatted by LesenTooltipp.
            /// </summary>
            private string _Tooltipp_FunktionenExternerKontakt_V2 =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Funktion externer Kontakt </b> <br><br>Dem externen Kontakt wird hier eine Funktion zugewiesen, die bei geschlossenem Kontakt aktiviert ist. Die Funktion des Betriebsarten-Tasters ist gleichzeitig deaktiviert. <br><br><b> a) Querlüftung </b> <br>Die Lüftungsgeräte arbeiten entsprechend ihrer Konfiguration als Zuluftgerät (Klemme 10) bzw. Abluftgerät (Klemme 11) dauerhaft im Zuluft- bzw. Abluftmodus. In dieser Betriebsart erfolgt eine permanente Querlüftung, Wärmerückgewinnung findet nicht statt. <br><br><b> b) Zuluftbetrieb </b> <br>Die in der Einstellung Gerätezuordnung-Zuluftbetrieb gewählten Geräte arbeiten dauerhaft im Zuluftmodus. In dieser Betriebsart findet keine Abluftabfuhr durch die Lüftungsgeräte statt. <br><br><b> c) Aus </b> <br>Alle Lüftungsgeräte befinden sich im Standby (Ventilator aus). <br><br><b> d) Stoßlüftung </b> <br>Alle Lüftungsgeräte werden in der max. Lüftungsstufe betrieben. <br>";

            public string Tooltipp_FunktionenExternerKontakt_V2
            {
                get => _Tooltipp_FunktionenExternerKontakt_V2;

                set
                {
                    _Tooltipp_FunktionenExternerKontakt_V2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Tooltipp_FunktionBedienteil, formatted by LesenTooltipp.
            /// </summary>
            private string _Tooltipp_FunktionBedienteil =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Einstellung Betriebsart </b> <br><br><b> a) Freie Bedienung </b> <br>Jede Betriebsart kann durch Betätigen des Betriebsarten-Tasters aktiviert werden. <br><br><b> b) Nur Normalbetrieb </b> <br>Alle Geräte arbeiten dauerhaft im Reversierbetrieb. Eine Änderung der Betriebsart am Taster ist nicht möglich. <br><br><b> c) Nur Querlüftung </b> <br>Die Lüftungsgeräte arbeiten entsprechend ihrer Konfiguration als Zuluftgerät (Klemme 10) bzw. Abluftgerät (Klemme 11) dauerhaft im Zuluft- bzw. Abluftmodus. In dieser Betriebsart erfolgt eine permanente Querlüftung, eine Wärmerückgewinnung findet nicht statt. Eine Änderung der Betriebsart am Taster ist nicht möglich. <br><br><b> d) Nur Zuluft </b> <br>Die in der Einstellung Gerätezuordnung: Zuluftbetrieb gewählten Geräte arbeiten dauerhaft im Zuluftmodus. In dieser Betriebsart findet keine Abluftabfuhr durch die Lüftungsgeräte statt. Eine Änderung der Betriebsart am Taster ist nicht möglich.</body></html>";

            public string Tooltipp_FunktionBedienteil
            {
                get => _Tooltipp_FunktionBedienteil;

                set
                {
                    _Tooltipp_FunktionBedienteil = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// The property ends in _ID3_Text while the key is Tooltipp_FunktionBedienteil_ID3.
            /// </summary>
            private string _Tooltipp_FunktionBedienteil_ID3_Text =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Einstellung Betriebsart </b> <br><br><b> a) Normalbetrieb </b> <br>Alle Geräte arbeiten dauerhaft im Reversierbetrieb. Die Auswahl dieser Betriebsart am Taster ist möglich. <br><br><b> b) Querlüftung </b> <br>Die Lüftungsgeräte arbeiten entsprechend ihrer Konfiguration als Zuluftgerät (Klemme 10) bzw. Abluftgerät (Klemme 11) dauerhaft im Zuluft- bzw. Abluftmodus. In dieser Betriebsart erfolgt eine permanente Querlüftung, Wärmerückgewinnung findet nicht statt. Die Auswahl dieser Betriebsart am Taster ist möglich. <br><br><b> c) Zuluftbetrieb </b> <br>Die in der Einstellung Gerätezuordnung-Zuluftbetrieb gewählten Geräte arbeiten dauerhaft im Zuluftbetrieb. In dieser Betriebsart findet keine Abluftabfuhr durch die Lüftungsgeräte statt. Die Auswahl dieser Betriebsart am Taster ist möglich. <br><br><b> d) Abluftbetrieb </b> <br>Die in der Einstellung Gerätezuordnung-Abluftbetrieb gewählten Geräte arbeiten dauerhaft im Abluftbetrieb. In dieser Betriebsart findet keine Zuluftzufuhr durch die Lüftungsgeräte statt. Die Auswahl dieser Betriebsart am Taster ist möglich. <br><br>Hinweise: Eine Änderung der Betriebsart am Taster ist nur möglich, wenn mehr als eine Betriebsart aktiviert wurde. Es muss mindestens eine Betriebsart ausgewählt sein.</body></html>";

            public string Tooltipp_FunktionBedienteil_ID3_Text
            {
                get => _Tooltipp_FunktionBedienteil_ID3_Text;

                set
                {
                    _Tooltipp_FunktionBedienteil_ID3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default describes three brightness steps and a 5 to 60 s duration with 15 s as the
            /// factory value; key Tooltipp_LEDAnzeige.
            /// </summary>
            private string _Tooltipp_LEDAnzeige =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Konfiguration Bedienelement (LED) </b> <br><br><b> Helligkeit </b> <br>Die Helligkeit der LEDs kann in 3 Stufen eingestellt werden. <br><br><b> Dauer </b> <br>Nach erfolgtem Tastendruck bleibt die LED-Anzeige für die eingestellte Zeit (Einstellbereich 5 - 60 s) in Betrieb. Werkseinstellung: 15 s. <br><br><b> Permanent </b> <br>Bei aktiviertem Dauerbetrieb erlischt die LED-Anzeige nicht.</body></html>";

            public string Tooltipp_LEDAnzeige
            {
                get => _Tooltipp_LEDAnzeige;

                set
                {
                    _Tooltipp_LEDAnzeige = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default states a 0 to 4 s range for both switching delays; key
            /// Tooltipp_TechnischeParameter.
            /// </summary>
            private string _Tooltipp_TechnischeParameter =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Technische Parameter </b> <br><br><b> Umschaltverzögerung Lüfterstufe: </b> <br>Der Parameter definiert die Zeitverzögerung zwischen dem Drücken des Lüfterstufen-Tasters und dem Aktivieren der gewählten Lüfterstufe. Einstellbereich (0 - 4 s) <br><br><b> Umschaltverzögerung Betriebsart: </b> <br>Der Parameter definiert die Zeitverzögerung zwischen dem Drücken des Betriebsarten-Tasters und dem Aktivieren der gewählten Betriebsart. Einstellbereich (0 - 4 s)</body></html>";

            public string Tooltipp_TechnischeParameter
            {
                get => _Tooltipp_TechnischeParameter;

                set
                {
                    _Tooltipp_TechnischeParameter = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Tooltipp_Luefterstufen, formatted by LesenTooltipp.
            /// </summary>
            private string _Tooltipp_Luefterstufen =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Konfiguration - Lüftungsstufen </b> <br><br>Die folgenden Parameter können für jede Lüftungsstufe getrennt eingestellt werden: <br><br><b> Sollwert Zuluftgeräte: </b> <br><br><b> Zuluftphase: </b> <br>Dieser Sollwert definiert das Ansteuerungssignal für den Ventilator in den Zuluftgeräten (Geräte an Klemme 10) für die Betriebsphase Zuluft in %. Bei einem Aufteilungsverhältnis 1:1 gilt dieser Sollwert auch für die Zuluftphase der Abluftgeräte (Geräte an Klemme 11). <br><br><b> Abluftphase: </b> <br>Dieser Sollwert definiert das Ansteuerungssignal für den Ventilator in den Zuluftgeräten (Geräte an Klemme 10) für die Betriebsphase Abluft in %. Bei einem Aufteilungsverhältnis 1:1 gilt dieser Sollwert auch für die Abluftphase der Abluftgeräte (Geräte an Klemme 11). <br><br><b> Sollwert Abluftgeräte: </b> <br><br><b> Zuluftphase: </b> <br>Dieser Sollwert definiert das Ansteuerungssignal für den Ventilator in den Abluftgeräten (Geräte an Klemme 11) für die Betriebsphase Zuluft in %. Je nach Verhältnis sind eigene Prozentwerte definiert.<br><br><b> Abluftphase: </b> <br>Dieser Sollwert definiert das Ansteuerungssignal für den Ventilator in den Abluftgeräten (Geräte an Klemme 11) für die Betriebsphase Abluft in %.  Je nach Verhältnis sind eigene Prozentwerte definiert. <br><br><b> Zykluszeit: </b> <br>Der Parameter definiert die Zeitdauer, die der Ventilator im Zuluft- bzw. Abluftbetrieb arbeitet. Der eingestellte Wert gilt für Zuluftgeräte und Abluftgeräte. <br></body></html>";

            public string Tooltipp_Luefterstufen
            {
                get => _Tooltipp_Luefterstufen;

                set
                {
                    _Tooltipp_Luefterstufen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default uses a shorter HTML header without doctype and a 12pt font, unlike
            /// GetTooltippFormated; after a load the formatted version from key
            /// Tooltipp_Luefterstufen_KWL42 replaces it.
            /// </summary>
            private string _Tooltipp_Luefterstufen_KWL42 =
                "<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" /></head><body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\"><b>Konfiguration – Lüfterstufen</b><br>Die folgenden Parameter können für jede Lüfterstufe getrennt eingestellt werden:<br>Zuluftbetrieb:<br>Diese Sollwerte definieren das Ansteuerungssignal für die Ventilatoren im Zuluftbetrieb für die einzelnen Stufen in 0-10 Volt.<br>Abluftbetrieb:<br>Diese Sollwerte definieren das Ansteuerungssignal für die Ventilatoren im Zuluftbetrieb für die einzelnen Stufen in 0-10 Volt.<br></body></html>";

            public string Tooltipp_Luefterstufen_KWL42
            {
                get => _Tooltipp_Luefterstufen_KWL42;

                set
                {
                    _Tooltipp_Luefterstufen_KWL42 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Tooltipp_Stufeneinstellung, formatted by LesenTooltipp.
            /// </summary>
            private string _Tooltipp_Stufeneinstellung =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Stufeneinstellung </b> <br><br>Es kann den einzelnen Lüftungsstufen eine vorkonfigurierte Luftmenge zugeordnet werden. <br></body></html>";

            public string Tooltipp_Stufeneinstellung
            {
                get => _Tooltipp_Stufeneinstellung;

                set
                {
                    _Tooltipp_Stufeneinstellung = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default gives 15 to 180 minutes as the duration range for both modes; key
            /// Tooltipp_SchlummerParty.
            /// </summary>
            private string _Tooltipp_SchlummerParty_Text =
                "<!doctype html><html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/></head><body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\"><b> Schlummerbetrieb / Partybetrieb </b> <br><br><b> Schlummerbetrieb:</b><br>Diese Auswahlmöglichkeit gibt an, ob der Schlummerbetrieb am Bedienelement aktiviert werden kann. Über den Parameter <b> Dauer </b>  <br> kann die Aktivierungsdauer im Bereich von 15 bis 180 Minuten angegeben werden.<br><br> <b> Partybetrieb: </b> <br>Diese Auswahlmöglichkeit gibt an, ob der Partybetrieb (Stoßlüftung) am Bedienelement aktiviert werden kann. Über den Parameter <b> Dauer </b>  <br> kann die Aktivierungsdauer im Bereich von 15 bis 180 Minuten angegeben werden.</body></html>";

            public string Tooltipp_SchlummerParty_Text
            {
                get => _Tooltipp_SchlummerParty_Text;
                set
                {
                    _Tooltipp_SchlummerParty_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// First of the texts read with LesenZeilen; key Betriebsstunden, default ends with a
            /// colon.
            /// </summary>
            private string _Betriebsstunden = "Betriebsstunden:";

            public string Betriebsstunden
            {
                get => _Betriebsstunden;
                set
                {
                    _Betriebsstunden = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Message for an incompatible file format; key LadenInkompatibel. A backslash-n in the
            /// file becomes a line break.
            /// </summary>
            private string _LadenInkompatibel =
                "Die ausgewählte Datei besitzt ein inkompatibles/veraltetes Format";

            public string LadenInkompatibel {
                get => _LadenInkompatibel;
                set
                {
                    _LadenInkompatibel = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Transfer failure message; key UebertragungFehlgeschlagen, read with LesenZeilen.
            /// </summary>
            private string _UebertragungFehlgeschlagen =
                "Die Datenübertragung ist fehlgeschlagen. Stecken Sie den USB-Stecker aus und wieder ein. Versuchen Sie es anschließend erneut.";

            public string UebertragungFehlgeschlagen
            {
                get => _UebertragungFehlgeschlagen;
                set
                {
                    _UebertragungFehlgeschlagen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Read in the middle of the MIVIREN block in Read_Language_File rather than with its
            /// neighbours here; key PIN_gesperrt.
            /// </summary>
            private string _PIN_gesperrt =
                "Aktion nicht möglich, PIN-Sperre aktiv. Entsperren Sie das Gerät. Versuchen Sie es anschließend erneut.";

            public string PIN_gesperrt
            {
                get => _PIN_gesperrt;
                set
                {
                    _PIN_gesperrt = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key FehlgeschlagenTitel, default "Achtung!".
            /// </summary>
            private string _FehlgeschlagenTitel = "Achtung!";
            public string FehlgeschlagenTitel
            {
                get => _FehlgeschlagenTitel;
                set
                {
                    _FehlgeschlagenTitel = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key SpeichernFehlgeschlagen, read with LesenZeilen.
            /// </summary>
            private string _SpeichernFehlgeschlagen = "Die Datei konnte nicht gespeichert werden. Bitte versuchen Sie es erneut.";

            public string SpeichernFehlgeschlagen
            {
                get => _SpeichernFehlgeschlagen;
                set
                {
                    _SpeichernFehlgeschlagen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key LadenFehlgeschlagen, read with LesenZeilen.
            /// </summary>
            private string _LadenFehlgeschlagen = "Die Datei konnte nicht geladen werden. Bitte versuchen Sie es erneut.";

            public string LadenFehlgeschlagen
            {
                get => _LadenFehlgeschlagen;
                set
                {
                    _LadenFehlgeschlagen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key UploadTooltip; read as plain lines, not HTML, unlike the Tooltip properties
            /// above.
            /// </summary>
            private string _UploadTooltip = "In Bedienelement schreiben";

            public string UploadTooltip
            {
                get => _UploadTooltip;
                set
                {
                    _UploadTooltip = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key ParameterIDFalsch, read with LesenZeilen.
            /// </summary>
            private string _ParameterIDFalsch = "Die Struktur der Parameter passt nicht zusammen. Das Bedienelement kann nicht ausgelesen oder beschrieben werden.";

            public string ParameterIDFalsch
            {
                get => _ParameterIDFalsch;
                set
                {
                    _ParameterIDFalsch = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// From BetriebsstundenTage to Service_GUI_Header_Technik the setters raise no event;
            /// key BetriebsstundenTage.
            /// </summary>
            private string _BetriebsstundenTage = "Tage";

            public string BetriebsstundenTage
            {
                get => _BetriebsstundenTage;
                set
                {
                    _BetriebsstundenTage = value;
                }
            }

            /// <summary>
            /// Key BetriebsstundenStunden, no change event.
            /// </summary>
            private string _BetriebsstundenStunden = "Stunden";

            public string BetriebsstundenStunden
            {
                get => _BetriebsstundenStunden;
                set
                {
                    _BetriebsstundenStunden = value;
                }
            }

            /// <summary>
            /// Key BetriebsstundenMinuten, no change event.
            /// </summary>
            private string _BetriebsstundenMinuten = "Minuten";

            public string BetriebsstundenMinuten
            {
                get => _BetriebsstundenMinuten;
                set
                {
                    _BetriebsstundenMinuten = value;
                }
            }

            /// <summary>
            /// Unit label read as a multiplier of 0.1 s: a shown 25 stands for 2.5 s. Key
            /// ZehntelSekunden.
            /// </summary>
            private string _ZehntelSekunden = "x 0,1 Sec.";

            public string ZehntelSekunden
            {
                get => _ZehntelSekunden;
                set
                {
                    _ZehntelSekunden = value;
                }
            }

            /// <summary>
            /// Default "x 10 ms": a shown 25 stands for 250 ms. Key HundertstelSekunden.
            /// </summary>
            private string _HundertstelSekunden = "x 10 ms";

            public string HundertstelSekunden
            {
                get => _HundertstelSekunden;
                set
                {
                    _HundertstelSekunden = value;
                }
            }

            /// <summary>
            /// Key FilterwechselStopp, no change event.
            /// </summary>
            private string _FilterwechselStopp_Text = "Stopp bei Filterwechsel";

            public string FilterwechselStopp_Text
            {
                get => _FilterwechselStopp_Text;
                set
                {
                    _FilterwechselStopp_Text = value;
                }
            }

            /// <summary>
            /// Key VolleSekunden, default "sec".
            /// </summary>
            private string _VolleSekunden = "sec";

            public string VolleSekunden
            {
                get => _VolleSekunden;
                set
                {
                    _VolleSekunden = value;
                }
            }

            /// <summary>
            /// Button tooltip read as plain lines, not as HTML; key Bt_Werkseinstellung_Tooltip.
            /// </summary>
            private string _Bt_Werkseinstellung_Tooltip = "Liest die Werkseinstellungen aus dem Bedienelement aus";

            public string Bt_Werkseinstellung_Tooltip
            {
                get => _Bt_Werkseinstellung_Tooltip;
                set
                {
                    _Bt_Werkseinstellung_Tooltip = value;
                }
            }

            /// <summary>
            /// Key Bt_Beenden_Tooltip, plain lines, no change event.
            /// </summary>
            private string _Bt_Beenden_Tooltip = "Beendet das Programm";

            public string Bt_Beenden_Tooltip
            {
                get => _Bt_Beenden_Tooltip;
                set
                {
                    _Bt_Beenden_Tooltip = value;
                }
            }

            /// <summary>
            /// Label preceding the source of the loaded parameters; default ends with a colon. Key
            /// Parameter_Geladen.
            /// </summary>
            private string _Parameter_Geladen = "Geladene Parameter:";

            public string Parameter_Geladen
            {
                get => _Parameter_Geladen;

                set
                {
                    _Parameter_Geladen = value;
                }
            }

            /// <summary>
            /// One of the three source names; key Parameter_Datei.
            /// </summary>
            private string _Parameter_Datei = "Datei";

            public string Parameter_Datei
            {
                get => _Parameter_Datei;

                set
                {
                    _Parameter_Datei = value;
                }
            }

            /// <summary>
            /// Key Parameter_Bedienteil.
            /// </summary>
            private string _Parameter_Bedienteil = "Bedienelement";

            public string Parameter_Bedienteil
            {
                get => _Parameter_Bedienteil;

                set
                {
                    _Parameter_Bedienteil = value;
                }
            }

            /// <summary>
            /// Key Parameter_Werkseinstellung.
            /// </summary>
            private string _Parameter_Werkseinstellung = "Werkseinstellung";

            public string Parameter_Werkseinstellung
            {
                get => _Parameter_Werkseinstellung;

                set
                {
                    _Parameter_Werkseinstellung = value;
                }
            }

            /// <summary>
            /// Key Vgl_Zuluftgeraete, no change event.
            /// </summary>
            private string _Vgl_Zuluftgeraete = "Wie Zuluftgeräte";

            public string Vgl_Zuluftgeraete
            {
                get => _Vgl_Zuluftgeraete;

                set
                {
                    _Vgl_Zuluftgeraete = value;
                }
            }

            /// <summary>
            /// Key Vgl_Stufe_Zwei, no change event.
            /// </summary>
            private string _Vgl_Stufe_Zwei = "Wie Stufe 2";

            public string Vgl_Stufe_Zwei
            {
                get => _Vgl_Stufe_Zwei;

                set
                {
                    _Vgl_Stufe_Zwei = value;
                }
            }

            /// <summary>
            /// Key Service_GUI_Header_PWM, no change event.
            /// </summary>
            private string _Service_GUI_Header_PWM = "PWM Einstellungen";

            public string Service_GUI_Header_PWM
            {
                get => _Service_GUI_Header_PWM;

                set
                {
                    _Service_GUI_Header_PWM = value;
                }
            }

            /// <summary>
            /// Key Service_GUI_Header_Stufen, no change event.
            /// </summary>
            private string _Service_GUI_Header_Stufen = "Stufeneinstellungen";

            public string Service_GUI_Header_Stufen
            {
                get => _Service_GUI_Header_Stufen;

                set
                {
                    _Service_GUI_Header_Stufen = value;
                }
            }

            /// <summary>
            /// Key Service_GUI_Frostschutz; separate from Service_GUI_Frostschutz_Header_Text
            /// further down.
            /// </summary>
            private string _Service_GUI_Frostschutz = "Frostschutz";

            public string Service_GUI_Frostschutz
            {
                get => _Service_GUI_Frostschutz;

                set
                {
                    _Service_GUI_Frostschutz = value;
                }
            }

            /// <summary>
            /// Key Service_GUI_Header_Variablen, no change event.
            /// </summary>
            private string _Service_GUI_Header_Variablen = "Benutzervariablen";

            public string Service_GUI_Header_Variablen
            {
                get => _Service_GUI_Header_Variablen;

                set
                {
                    _Service_GUI_Header_Variablen = value;
                }
            }

            /// <summary>
            /// Key Service_GUI_Header_Technik; last of this non-notifying group.
            /// </summary>
            private string _Service_GUI_Header_Technik = "Technische Parameter";

            public string Service_GUI_Header_Technik
            {
                get => _Service_GUI_Header_Technik;

                set
                {
                    _Service_GUI_Header_Technik = value;
                }
            }

            /// <summary>
            /// Setters notify again from here; key MIVIREN_Sperren_Title, read with LesenZeilen.
            /// </summary>
            private string _MIVIREN_Sperren_Title_Text = "Bedienelement sperren/entsperren";

            public string MIVIREN_Sperren_Title_Text
            {
                get => _MIVIREN_Sperren_Title_Text;

                set
                {
                    _MIVIREN_Sperren_Title_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Key MIVIREN_Sperren_Pin.
            /// </summary>
            private string _MIVIREN_Sperren_Pin_Text = "PIN";

            public string MIVIREN_Sperren_Pin_Text
            {
                get => _MIVIREN_Sperren_Pin_Text;

                set
                {
                    _MIVIREN_Sperren_Pin_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key MIVIREN_Sperren_Confirm.
            /// </summary>
            private string _MIVIREN_Sperren_Confirm_Text = "PIN wiederholen";

            public string MIVIREN_Sperren_Confirm_Text
            {
                get => _MIVIREN_Sperren_Confirm_Text;

                set
                {
                    _MIVIREN_Sperren_Confirm_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key MIVIREN_Sperren_Sperren.
            /// </summary>
            private string _MIVIREN_Sperren_Sperren_Text = "BE sperren";

            public string MIVIREN_Sperren_Sperren_Text
            {
                get => _MIVIREN_Sperren_Sperren_Text;

                set
                {
                    _MIVIREN_Sperren_Sperren_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key MIVIREN_Sperren_Abbrechen.
            /// </summary>
            private string _MIVIREN_Sperren_Abbrechen_Text = "Abbrechen";

            public string MIVIREN_Sperren_Abbrechen_Text
            {
                get => _MIVIREN_Sperren_Abbrechen_Text;

                set
                {
                    _MIVIREN_Sperren_Abbrechen_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key MIVIREN_Sperren_Entsperren.
            /// </summary>
            private string _MIVIREN_Sperren_Entsperren_Text = "BE entsperren";

            public string MIVIREN_Sperren_Entsperren_Text
            {
                get => _MIVIREN_Sperren_Entsperren_Text;

                set
                {
                    _MIVIREN_Sperren_Entsperren_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key MIVIREN_Sperren_Dialog_1; same default as Service_Login_Dialog_1 but a separate
            /// key.
            /// </summary>
            private string _MIVIREN_Sperren_Dialog_1_Text = "Erforderliche Eingaben:";

            public string MIVIREN_Sperren_Dialog_1_Text
            {
                get => _MIVIREN_Sperren_Dialog_1_Text;

                set
                {
                    _MIVIREN_Sperren_Dialog_1_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key MIVIREN_Sperren_Dialog_2.
            /// </summary>
            private string _MIVIREN_Sperren_Dialog_2_Text = "Legen Sie den PIN für die Sperrung fest";

            public string MIVIREN_Sperren_Dialog_2_Text
            {
                get => _MIVIREN_Sperren_Dialog_2_Text;

                set
                {
                    _MIVIREN_Sperren_Dialog_2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key MIVIREN_Sperren_Dialog_3.
            /// </summary>
            private string _MIVIREN_Sperren_Dialog_3_Text = "Geben Sie den PIN für die Entsperrung ein";

            public string MIVIREN_Sperren_Dialog_3_Text
            {
                get => _MIVIREN_Sperren_Dialog_3_Text;

                set
                {
                    _MIVIREN_Sperren_Dialog_3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key MIVIREN_Sperren_Notice_1.
            /// </summary>
            private string _MIVIREN_Sperren_Notice_1_Text = "Eingegebene PIN-Codes nicht identisch";

            public string MIVIREN_Sperren_Notice_1_Text
            {
                get => _MIVIREN_Sperren_Notice_1_Text;

                set
                {
                    _MIVIREN_Sperren_Notice_1_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                } 
            }

            /// <summary>
            /// Key MIVIREN_Sperren_Notice_2.
            /// </summary>
            private string _MIVIREN_Sperren_Notice_2_Text = "PIN Code ungültig";

            public string MIVIREN_Sperren_Notice_2_Text
            {
                get => _MIVIREN_Sperren_Notice_2_Text;

                set
                {
                    _MIVIREN_Sperren_Notice_2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            /// <summary>
            /// Key SperrenTooltip, read as plain lines.
            /// </summary>
            private string _SperrenTooltip = "Bedienelement sperren / entsperren";
            public string SperrenTooltip
            {
                get => _SperrenTooltip;
                set
                {
                    _SperrenTooltip = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default states that a PIN may contain only the digits 0 to 9; key
            /// MIVIREN_Sperren_Notice_3.
            /// </summary>
            private string _MIVIREN_Sperren_Notice_3_Text = "PIN-Code darf nur Ziffen von 0 bis 9 enthalten";
            public string MIVIREN_Sperren_Notice_3_Text
            {
                get => _MIVIREN_Sperren_Notice_3_Text;
                set
                {
                    _MIVIREN_Sperren_Notice_3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default states a four-digit PIN; key MIVIREN_Sperren_Notice_4.
            /// </summary>
            private string _MIVIREN_Sperren_Notice_4_Text = "PIN-Code muss 4-stellig eingegeben werden";

            public string MIVIREN_Sperren_Notice_4_Text
            {
                get => _MIVIREN_Sperren_Notice_4_Text;
                set
                {
                    _MIVIREN_Sperren_Notice_4_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key BetriebsstundenTooltipp, plain lines.
            /// </summary>
            private string _BetriebsstundenTooltipp_Text = "Betriebsstunden löschen";

            public string BetriebsstundenTooltipp_Text
            {
                get => _BetriebsstundenTooltipp_Text;
                set
                {
                    _BetriebsstundenTooltipp_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_PIN_Clear.
            /// </summary>
            private string _Service_PIN_Clear_Text = "PIN löschen";

            public string Service_PIN_Clear_Text
            {
                get => _Service_PIN_Clear_Text;
                set
                {
                    _Service_PIN_Clear_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Betriebsart_Dialog; the message requires at least one mode to be selected.
            /// </summary>
            private string _Betriebsart_Dialog_Text = "Mindestens eine Betriebsarteneinstellung muss ausgewählt sein";

            public string Betriebsart_Dialog_Text
            {
                get => _Betriebsart_Dialog_Text;
                set
                {
                    _Betriebsart_Dialog_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// From here to Service_GUI_Stufeneinstellung_Text the setters store without notifying;
            /// key Funktion_Bedienteil_Normalbetrieb.
            /// </summary>
            private string _Funktion_Bedienteil_Normalbetrieb_Text = "Normalbetrieb";

            public string Funktion_Bedienteil_Normalbetrieb_Text
            {
                get => _Funktion_Bedienteil_Normalbetrieb_Text;
                set
                {
                    _Funktion_Bedienteil_Normalbetrieb_Text = value;
                }
            }

            /// <summary>
            /// Key Sensorgefuehrt, no change event.
            /// </summary>
            private string _Sensorgefuehrt_Text = "sensorgeführt";

            public string Sensorgefuehrt_Text
            {
                get => _Sensorgefuehrt_Text;
                set
                {
                    _Sensorgefuehrt_Text = value;
                }
            }

            /// <summary>
            /// Key Nachlaufzeit, no change event.
            /// </summary>
            private string _Nachlaufzeit_Text = "Nachlaufzeit";

            public string Nachlaufzeit_Text
            {
                get => _Nachlaufzeit_Text;
                set
                {
                    _Nachlaufzeit_Text = value;
                }
            }

            /// <summary>
            /// Key Nachlaufzeit_Einheit, default "Min.".
            /// </summary>
            private string _Nachlaufzeit_Einheit_Text = "Min.";

            public string Nachlaufzeit_Einheit_Text
            {
                get => _Nachlaufzeit_Einheit_Text;
                set
                {
                    _Nachlaufzeit_Einheit_Text = value;
                }
            }

            /// <summary>
            /// Lower humidity limit label; key Sensor_FTF_Min.
            /// </summary>
            private string _Sensor_FTF_Min_Text = "Unterer Grenzwert FTF";

            public string Sensor_FTF_Min_Text
            {
                get => _Sensor_FTF_Min_Text;

                set
                {
                    _Sensor_FTF_Min_Text = value;
                }
            }
            /// <summary>
            /// Upper humidity limit label; key Sensor_FTF_Max.
            /// </summary>
            private string _Sensor_FTF_Max_Text = "Oberer Grenzwert FTF";

            public string Sensor_FTF_Max_Text
            {
                get => _Sensor_FTF_Max_Text;

                set
                {
                    _Sensor_FTF_Max_Text = value;
                }
            }

            /// <summary>
            /// Key Sensor_FTF_Einheit, default "% RH".
            /// </summary>
            private string _Sensor_FTF_Einheit_Text = "% RH";

            public string Sensor_FTF_Einheit_Text
            {
                get => _Sensor_FTF_Einheit_Text;
                set
                {
                    _Sensor_FTF_Einheit_Text = value;
                }
            }

            /// <summary>
            /// Lower CO2/VOC limit label; key Sensor_CO2_VOC_Min.
            /// </summary>
            private string _Sensor_CO2_VOC_Min_Text = "Unterer Grenzwert CO2/VOC";

            public string Sensor_CO2_VOC_Min_Text
            {
                get => _Sensor_CO2_VOC_Min_Text;

                set
                {
                    _Sensor_CO2_VOC_Min_Text = value;
                }
            }
            /// <summary>
            /// Upper CO2/VOC limit label; key Sensor_CO2_VOC_Max.
            /// </summary>
            private string _Sensor_CO2_VOC_Max_Text = "Oberer Grenzwert CO2/VOC";

            public string Sensor_CO2_VOC_Max_Text
            {
                get => _Sensor_CO2_VOC_Max_Text;

                set
                {
                    _Sensor_CO2_VOC_Max_Text = value;
                }
            }

            /// <summary>
            /// Default "x 0,1V (0-10V)": a shown 45 stands for 4.5 V and 100 for the full 10 V. Key
            /// Sensor_CO2_VOC_Einheit.
            /// </summary>
            private string _Sensor_CO2_VOC_Einheit_Text = "x 0,1V (0-10V)";

            public string Sensor_CO2_VOC_Einheit_Text
            {
                get => _Sensor_CO2_VOC_Einheit_Text;
                set
                {
                    _Sensor_CO2_VOC_Einheit_Text = value;
                }
            }

            /// <summary>
            /// Key SENSOR_STOPPZEIT_FTF, no change event.
            /// </summary>
            private string _SENSOR_STOPPZEIT_FTF_Text = "Stoppzeit KWL-FTF";

            public string SENSOR_STOPPZEIT_FTF_Text
            {
                get => _SENSOR_STOPPZEIT_FTF_Text;

                set
                {
                    _SENSOR_STOPPZEIT_FTF_Text = value;
                }
            }

            /// <summary>
            /// Six stop-time options follow with defaults 0, 1, 2, 4, 8 and 24 h; each has its own
            /// property and key.
            /// </summary>
            private string _SENSOR_STOPPZEIT_FTF_0_Text= "0 h";

            public string SENSOR_STOPPZEIT_FTF_0_Text
            {
                get => _SENSOR_STOPPZEIT_FTF_0_Text;

                set
                {
                    _SENSOR_STOPPZEIT_FTF_0_Text = value;
                }
            }

            /// <summary>
            /// Default "1 h", no change event.
            /// </summary>
            private string _SENSOR_STOPPZEIT_FTF_1_Text = "1 h";

            public string SENSOR_STOPPZEIT_FTF_1_Text
            {
                get => _SENSOR_STOPPZEIT_FTF_1_Text;

                set
                {
                    _SENSOR_STOPPZEIT_FTF_1_Text = value;
                }
            }

            /// <summary>
            /// Default "2 h", no change event.
            /// </summary>
            private string _SENSOR_STOPPZEIT_FTF_2_Text = "2 h";

            public string SENSOR_STOPPZEIT_FTF_2_Text
            {
                get => _SENSOR_STOPPZEIT_FTF_2_Text;

                set
                {
                    _SENSOR_STOPPZEIT_FTF_2_Text = value;
                }
            }

            /// <summary>
            /// Default "4 h" although the property number is 3, since the steps double rather than
            /// count.
            /// </summary>
            private string _SENSOR_STOPPZEIT_FTF_3_Text = "4 h";

            public string SENSOR_STOPPZEIT_FTF_3_Text
            {
                get => _SENSOR_STOPPZEIT_FTF_3_Text;

                set
                {
                    _SENSOR_STOPPZEIT_FTF_3_Text = value;
                }
            }

            /// <summary>
            /// Default "8 h"; key SENSOR_STOPPZEIT_FTF_4.
            /// </summary>
            private string _SENSOR_STOPPZEIT_FTF_4_Text = "8 h";

            public string SENSOR_STOPPZEIT_FTF_4_Text
            {
                get => _SENSOR_STOPPZEIT_FTF_4_Text;

                set
                {
                    _SENSOR_STOPPZEIT_FTF_4_Text = value;
                }
            }

            /// <summary>
            /// Default "24 h"; key SENSOR_STOPPZEIT_FTF_5.
            /// </summary>
            private string _SENSOR_STOPPZEIT_FTF_5_Text = "24 h";
            public string SENSOR_STOPPZEIT_FTF_5_Text
            {
                get => _SENSOR_STOPPZEIT_FTF_5_Text;

                set
                {
                    _SENSOR_STOPPZEIT_FTF_5_Text = value;
                }
            }

            /// <summary>
            /// Key Sensorzeit_LS_Einheit, default "Min.".
            /// </summary>
            private string _Sensorzeit_LS_Einheit_Text = "Min.";

            public string Sensorzeit_LS_Einheit_Text
            {
                get => _Sensorzeit_LS_Einheit_Text;
                set
                {
                    _Sensorzeit_LS_Einheit_Text = value;
                }
            }

            /// <summary>
            /// Key Luftsensor, no change event.
            /// </summary>
            private string _Luftsensor_Text = "Luftqualitätssensor";

            public string Luftsensor_Text
            {
                get => _Luftsensor_Text;
                set
                {
                    _Luftsensor_Text = value;
                }
            }

            /// <summary>
            /// Key Funktion_Externer_Kontakt_Normalbetrieb, no change event.
            /// </summary>
            private string _Funktion_Externer_Kontakt_Normalbetrieb_Text = "Normalbetrieb";

            public string Funktion_Externer_Kontakt_Normalbetrieb_Text
            {
                get => _Funktion_Externer_Kontakt_Normalbetrieb_Text;
                set
                {
                    _Funktion_Externer_Kontakt_Normalbetrieb_Text = value;
                }
            }

            /// <summary>
            /// Sensor type labels numbered 0 for CO2, 1 for VOC and 2 for FTF; the
            /// SENSOR_TYP_0_None/1_CO2/2_VOC set further down numbers them differently, and both
            /// sets are read.
            /// </summary>
            private string _SENSOR_TYP_0_CO2_Text = "CO2";

            public string SENSOR_TYP_0_CO2_Text
            {
                get => _SENSOR_TYP_0_CO2_Text;
                set
                {
                    _SENSOR_TYP_0_CO2_Text = value;
                }
            }

            /// <summary>
            /// Key SENSOR_TYP_1_VOC, no change event.
            /// </summary>
            private string _SENSOR_TYP_1_VOC_Text = "VOC";

            public string SENSOR_TYP_1_VOC_Text
            {
                get => _SENSOR_TYP_1_VOC_Text;
                set
                {
                    _SENSOR_TYP_1_VOC_Text = value;
                }
            }

            /// <summary>
            /// Key SENSOR_TYP_2_FTF, no change event.
            /// </summary>
            private string _SENSOR_TYP_2_FTF_Text = "FTF";

            public string SENSOR_TYP_2_FTF_Text
            {
                get => _SENSOR_TYP_2_FTF_Text;
                set
                {
                    _SENSOR_TYP_2_FTF_Text = value;
                }
            }

            /// <summary>
            /// Key SENSOR_TYP, no change event.
            /// </summary>
            private string _SENSOR_TYP_Text = "Sensortyp";

            public string SENSOR_TYP_Text
            {
                get => _SENSOR_TYP_Text;
                set
                {
                    _SENSOR_TYP_Text = value;
                }
            }

            /// <summary>
            /// Key Sensorzeit_LS, no change event.
            /// </summary>
            private string _Sensorzeit_LS_Text = "Zeit Lüftungsstufe änderbar";

            public string Sensorzeit_LS_Text
            {
                get => _Sensorzeit_LS_Text;
                set
                {
                    _Sensorzeit_LS_Text = value;
                }
            }

            /// <summary>
            /// Default is plain text joined with Environment.NewLine rather than HTML, while the
            /// loaded value from key Tooltipp_Luftsensor comes through LesenTooltipp as HTML; its
            /// setter raises no event.
            /// </summary>
            private string _Tooltipp_Luftsensor_Text = "Luftqualitätssensor" + Environment.NewLine + Environment.NewLine +
                "Sensortyp" + Environment.NewLine +
                "Dieser Text ist noch zu definieren..." + Environment.NewLine +
                Environment.NewLine + "..." + Environment.NewLine +
                "Dieser Text ist noch zu definieren...";


            public string Tooltipp_Luftsensor_Text
            {
                get => _Tooltipp_Luftsensor_Text;
                set
                {
                    _Tooltipp_Luftsensor_Text = value;
                }
            }

            /// <summary>
            /// Key Service_GUI_Zuluft, no change event.
            /// </summary>
            private string _Service_GUI_Zuluft_Text = "Zuluft";

            public string Service_GUI_Zuluft_Text
            {
                get => _Service_GUI_Zuluft_Text;
                set
                {
                    _Service_GUI_Zuluft_Text = value;
                }
            }

            /// <summary>
            /// Key Service_GUI_Abluft, no change event.
            /// </summary>
            private string _Service_GUI_Abluft_Text = "Abluft";

            public string Service_GUI_Abluft_Text
            {
                get => _Service_GUI_Abluft_Text;
                set
                {
                    _Service_GUI_Abluft_Text = value;
                }
            }

            /// <summary>
            /// Key Service_GUI_Stufeneinstellung; last of this non-notifying group.
            /// </summary>
            private string _Service_GUI_Stufeneinstellung_Text = "Stufeneinstellung";

            public string Service_GUI_Stufeneinstellung_Text
            {
                get => _Service_GUI_Stufeneinstellung_Text;
                set
                {
                    _Service_GUI_Stufeneinstellung_Text = value;
                }
            }

            /// <summary>
            /// Setters notify again from here; key DownloadTooltip, read with LesenZeilen.
            /// </summary>
            private string _DownloadTooltip = "Aus Bedienelement lesen";

            public string DownloadTooltip
            {
                get => _DownloadTooltip;
                set
                {
                    _DownloadTooltip = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key SaveTooltip, read with LesenZeilen.
            /// </summary>
            private string _SaveTooltip = "In Datei speichern";

            public string SaveTooltip
            {
                get => _SaveTooltip;
                set
                {
                    _SaveTooltip = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key LoadTooltip, read with LesenZeilen.
            /// </summary>
            private string _LoadTooltip = "Aus Datei laden";

            public string LoadTooltip
            {
                get => _LoadTooltip;
                set
                {
                    _LoadTooltip = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /* KWL B70 */

            private string _Funktion_Externer_Kontakt_NormalbetSensor_Text = "Normalbetrieb Sensorgeführt";

            /// <summary>
            /// Key Funktion_Externer_Kontakt_NormalbetSensor; the block comment above groups the
            /// following device-specific labels.
            /// </summary>
            public string Funktion_Externer_Kontakt_NormalbetSensor_Text
            {
                get => _Funktion_Externer_Kontakt_NormalbetSensor_Text;
                set
                {
                    _Funktion_Externer_Kontakt_NormalbetSensor_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Property and key are spelled with WGR; key Funktion_Externer_Kontakt_NormalbetWGR.
            /// </summary>
            private string _Funktion_Externer_Kontakt_NormalbetWGR_Text = "Normalmodus (WRG)";

            public string Funktion_Externer_Kontakt_NormalbetWGR_Text
            {
                get => _Funktion_Externer_Kontakt_NormalbetWGR_Text;
                set
                {
                    _Funktion_Externer_Kontakt_NormalbetWGR_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Button label; key Button_Sensorpar, default ends with an ellipsis.
            /// </summary>
            private string _Button_Sensorpar_Text = "Sensor Parameter...";

            public string Button_Sensorpar_Text
            {
                get => _Button_Sensorpar_Text;
                set
                {
                    _Button_Sensorpar_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// In this set 0 stands for no sensor, default "nicht aktiv"; key SENSOR_TYP_0_None.
            /// </summary>
            private string _SENSOR_TYP_0_None_Text = "nicht aktiv";

            public string SENSOR_TYP_0_None_Text
            {
                get => _SENSOR_TYP_0_None_Text;
                set
                {
                    _SENSOR_TYP_0_None_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key SENSOR_TYP_1_CO2, notifying setter.
            /// </summary>
            private string _SENSOR_TYP_1_CO2_Text = "CO2";

            public string SENSOR_TYP_1_CO2_Text
            {
                get => _SENSOR_TYP_1_CO2_Text;
                set
                {
                    _SENSOR_TYP_1_CO2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key SENSOR_TYP_2_VOC, notifying setter.
            /// </summary>
            private string _SENSOR_TYP_2_VOC_Text = "VOC";

            public string SENSOR_TYP_2_VOC_Text
            {
                get => _SENSOR_TYP_2_VOC_Text;
                set
                {
                    _SENSOR_TYP_2_VOC_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key SENSOR_TYP_KWL70.
            /// </summary>
            private string _SENSOR_TYP_KWL70_Text = "Optionaler interner Sensor";

            public string SENSOR_TYP_KWL70_Text
            {
                get => _SENSOR_TYP_KWL70_Text;
                set
                {
                    _SENSOR_TYP_KWL70_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Int_FTF.
            /// </summary>
            private string _Sensor_Int_FTF_Text = "Interner Feuchtesensor (FTF)";

            public string Sensor_Int_FTF_Text
            {
                get => _Sensor_Int_FTF_Text;
                set
                {
                    _Sensor_Int_FTF_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Opt_Ext.
            /// </summary>
            private string _Sensor_Opt_Ext_Text = "Optionaler externer Sensor";

            public string Sensor_Opt_Ext_Text
            {
                get => _Sensor_Opt_Ext_Text;
                set
                {
                    _Sensor_Opt_Ext_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key TempAussenFort.
            /// </summary>
            private string _TempAussenFort_Text = "Temperatur außen / Fortluft";

            public string TempAussenFort_Text
            {
                get => _TempAussenFort_Text;
                set
                {
                    _TempAussenFort_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default "x 0,1V (0-10V)": a shown 100 stands for 10 V. Key Sensor_OptExt_Einheit.
            /// </summary>
            private string _Sensor_OptExt_Einheit_Text = "x 0,1V (0-10V)";

            public string Sensor_OptExt_Einheit_Text
            {
                get => _Sensor_OptExt_Einheit_Text;
                set
                {
                    _Sensor_OptExt_Einheit_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_OptExt_Min.
            /// </summary>
            private string _Sensor_OptExt_Min_Text = "Unterer Grenzwert ext. Sensor";

            public string Sensor_OptExt_Min_Text
            {
                get => _Sensor_OptExt_Min_Text;
                set
                {
                    _Sensor_OptExt_Min_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_OptExt_Max.
            /// </summary>
            private string _Sensor_OptExt_Max_Text = "Oberer Grenzwert ext. Sensor";

            public string Sensor_OptExt_Max_Text
            {
                get => _Sensor_OptExt_Max_Text;
                set
                {
                    _Sensor_OptExt_Max_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Key Sensor_OptInt_Min.
            /// </summary>
            private string _Sensor_OptInt_Min_Text = "Unterer Grenzwert int. Sensor";

            public string Sensor_OptInt_Min_Text
            {
                get => _Sensor_OptInt_Min_Text;
                set
                {
                    _Sensor_OptInt_Min_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_OptInt_Max.
            /// </summary>
            private string _Sensor_OptInt_Max_Text = "Oberer Grenzwert int. Sensor";

            public string Sensor_OptInt_Max_Text
            {
                get => _Sensor_OptInt_Max_Text;
                set
                {
                    _Sensor_OptInt_Max_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_OptInt_Einheit, default "% Range".
            /// </summary>
            private string _Sensor_OptInt_Einheit_Text = "% Range";

            public string Sensor_OptInt_Einheit_Text
            {
                get => _Sensor_OptInt_Einheit_Text;
                set
                {
                    _Sensor_OptInt_Einheit_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default "Zurück"; key Button_Luftsensor.
            /// </summary>
            private string _Button_Luftsensor_Text = "Zurück";

            public string Button_Luftsensor_Text
            {
                get => _Button_Luftsensor_Text;
                set
                {
                    _Button_Luftsensor_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// The field lacks the _Text suffix; key Sensor_Int_FTF_Min. Its default equals that of
            /// Sensor_FTF_Min_Text, but the two come from different keys.
            /// </summary>
            private string _Sensor_Int_FTF_Min = "Unterer Grenzwert FTF";
            public string Sensor_Int_FTF_Min_Text
            {
                get => _Sensor_Int_FTF_Min;
                set
                {
                    _Sensor_Int_FTF_Min = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            /// <summary>
            /// Key Sensor_Int_FTF_Max; default equals that of Sensor_FTF_Max_Text.
            /// </summary>
            private string _Sensor_Int_FTF_Max = "Oberer Grenzwert FTF";

            public string Sensor_Int_FTF_Max_Text
            {
                get => _Sensor_Int_FTF_Max;
                set
                {
                    _Sensor_Int_FTF_Max = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default uses the shorter 12pt HTML header; key
            /// Tooltipp_FunktionenExternerKontakt_KWL70 through LesenTooltipp.
            /// </summary>
            private string _Tooltipp_FunktionenExternerKontakt_KWL70_Text =
                "<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" /></head><body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\"><b>Funktion externer Kontakt</b><br>Dem externen Kontakt wird hier eine Funktion zugewiesen, die bei geschlossenem Kontakt aktiviert ist. Die Funktion des Betriebsarten-Tasters ist gleichzeitig deaktiviert.<br><br><b> a) Querlüftung </b><br>Die Lüftungsgeräte arbeiten entsprechend ihrer Konfiguration als Zuluftgerät (Klemme 10) bzw. Abluftgerät (Klemme 11) dauerhaft im Zuluft- bzw. Abluftmodus. In dieser Betriebsart erfolgt eine permanente Querlüftung, Wärmerückgewinnung findet nicht statt.<br><br><b> b) Zuluftbetrieb </b><br>Die in der Einstellung Gerätezuordnung-Zuluftbetrieb gewählten Geräte arbeiten dauerhaft im Zuluftmodus. In dieser Betriebsart findet keine Abluftabfuhr durch die Lüftungsgeräte statt.<br><br><b> c) Geräte Standby </b><br>Alle Lüftungsgeräte befinden sich im Standby (Ventilator aus).</b><br><b> d) Max. Lüfterstufe </b><br>Alle Lüftungsgeräte werden in der max. Lüfterstufe betrieben.</body></html>";

            public string Tooltipp_FunktionenExternerKontakt_KWL70_Text
            {
                get => _Tooltipp_FunktionenExternerKontakt_KWL70_Text;
                set
                {
                    _Tooltipp_FunktionenExternerKontakt_KWL70_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Tooltipp_Sensorparameter through LesenTooltipp.
            /// </summary>
            private string _Tooltipp_Sensorparameter_Text =
                "<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" /></head><body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\"><b>Sensorparameter</b><br>Dieser Text ist noch zu definieren...</body></html>";
            public string Tooltipp_Sensorparameter_Text
            {
                get => _Tooltipp_Sensorparameter_Text;
                set
                {
                    _Tooltipp_Sensorparameter_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Tooltipp_Frostschutz through LesenTooltipp.
            /// </summary>
            private string _Tooltipp_Frostschutz_Text =
                "<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" /></head><body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\"><b>Konfiguration - Lüfterstufen</b><br>Dieser Tooltipp muss noch mit Inhalt gefüllt werden.</body></html>";

            public string Tooltipp_Frostschutz_Text
            {
                get => _Tooltipp_Frostschutz_Text;
                set
                {
                    _Tooltipp_Frostschutz_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            //GUI Service Einstellungen

            private string _Service_GUI_Frostschutz_Header_Text = "Konfiguration - Frostschutz";

            /// <summary>
            /// Default "Konfiguration - Frostschutz"; the comment line above groups the service
            /// settings that follow.
            /// </summary>
            public string Service_GUI_Frostschutz_Header_Text
            {
                get => _Service_GUI_Frostschutz_Header_Text;
                set
                {
                    _Service_GUI_Frostschutz_Header_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Timerwerte.
            /// </summary>
            private string _Service_Timerwerte_Text = "Timerwerte";

            public string Service_Timerwerte_Text
            {
                get => _Service_Timerwerte_Text;
                set
                {
                    _Service_Timerwerte_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Temperaturwerte.
            /// </summary>
            private string _Service_Temperaturwerte_Text = "Temperaturwerte";

            public string Service_Temperaturwerte_Text
            {
                get => _Service_Temperaturwerte_Text;
                set
                {
                    _Service_Temperaturwerte_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_SAFMin.
            /// </summary>
            private string _Service_SAFMin_Text = "SAF Mindestlüftung";

            public string Service_SAFMin_Text
            {
                get => _Service_SAFMin_Text;
                set
                {
                    _Service_SAFMin_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Regelparameter.
            /// </summary>
            private string _Service_Regelparameter_Text = "Regelparameter";

            public string Service_Regelparameter_Text
            {
                get => _Service_Regelparameter_Text;
                set
                {
                    _Service_Regelparameter_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Timer_Frost.
            /// </summary>
            private string _Service_Timer_Frost_Text = "Frostgefahr";

            public string Service_Timer_Frost_Text
            {
                get => _Service_Timer_Frost_Text;
                set
                {
                    _Service_Timer_Frost_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Timer_Abschalt.
            /// </summary>
            private string _Service_Timer_Abschalt_Text = "Abschaltung";

            public string Service_Timer_Abschalt_Text
            {
                get => _Service_Timer_Abschalt_Text;
                set
                {
                    _Service_Timer_Abschalt_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Timer_AusInt.
            /// </summary>
            private string _Service_Timer_AusInt_Text = "AUS-Intervall";

            public string Service_Timer_AusInt_Text
            {
                get => _Service_Timer_AusInt_Text;
                set
                {
                    _Service_Timer_AusInt_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Timer_EinInt.
            /// </summary>
            private string _Service_Timer_EinInt_Text = "EIN-Intervall";

            public string Service_Timer_EinInt_Text
            {
                get => _Service_Timer_EinInt_Text;
                set
                {
                    _Service_Timer_EinInt_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Timer_Fortluft.
            /// </summary>
            private string _Service_Timer_Fortluft_Text = "Fortluft";

            public string Service_Timer_Fortluft_Text
            {
                get => _Service_Timer_Fortluft_Text;
                set
                {
                    _Service_Timer_Fortluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// The temperature labels default to their own short names; keys
            /// Service_Temp_T_ODAcomp, _ODAcomp2 and _EHAcomp1 to _EHAcomp3.
            /// </summary>
            private string _Service_Temp_T_ODAcomp_Text = "ODAcomp";

            public string Service_Temp_T_ODAcomp_Text
            {
                get => _Service_Temp_T_ODAcomp_Text;
                set
                {
                    _Service_Temp_T_ODAcomp_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Temp_T_ODAcomp2.
            /// </summary>
            private string _Service_Temp_T_ODAcomp2_Text = "ODAcomp2";

            public string Service_Temp_T_ODAcomp2_Text
            {
                get => _Service_Temp_T_ODAcomp2_Text;
                set
                {
                    _Service_Temp_T_ODAcomp2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Temp_T_EHAcomp1.
            /// </summary>
            private string _Service_Temp_T_EHAcomp1_Text = "EHAcomp1";

            public string Service_Temp_T_EHAcomp1_Text
            {
                get => _Service_Temp_T_EHAcomp1_Text;
                set
                {
                    _Service_Temp_T_EHAcomp1_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Temp_T_EHAcomp2.
            /// </summary>
            private string _Service_Temp_T_EHAcomp2_Text = "EHAcomp2";

            public string Service_Temp_T_EHAcomp2_Text
            {
                get => _Service_Temp_T_EHAcomp2_Text;
                set
                {
                    _Service_Temp_T_EHAcomp2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Temp_T_EHAcomp3.
            /// </summary>
            private string _Service_Temp_T_EHAcomp3_Text = "EHAcomp3";

            public string Service_Temp_T_EHAcomp3_Text
            {
                get => _Service_Temp_T_EHAcomp3_Text;
                set
                {
                    _Service_Temp_T_EHAcomp3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Control parameter labels likewise default to their own short names; keys
            /// Service_Regel_DisbKp, _DisbKi, _DisbMaxError and _DisbSumError.
            /// </summary>
            private string _Service_Regel_DisbKp_Text = "DisbKp";

            public string Service_Regel_DisbKp_Text
            {
                get => _Service_Regel_DisbKp_Text;
                set
                {
                    _Service_Regel_DisbKp_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Regel_DisbKi.
            /// </summary>
            private string _Service_Regel_DisbKi_Text = "DisbKi";

            public string Service_Regel_DisbKi_Text
            {
                get => _Service_Regel_DisbKi_Text;
                set
                {
                    _Service_Regel_DisbKi_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Regel_DisbMaxError.
            /// </summary>
            private string _Service_Regel_DisbMaxError_Text = "DisbMaxError";

            public string Service_Regel_DisbMaxError_Text
            {
                get => _Service_Regel_DisbMaxError_Text;
                set
                {
                    _Service_Regel_DisbMaxError_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Regel_DisbSumError.
            /// </summary>
            private string _Service_Regel_DisbSumError_Text = "DisbSumError";

            public string Service_Regel_DisbSumError_Text
            {
                get => _Service_Regel_DisbSumError_Text;
                set
                {
                    _Service_Regel_DisbSumError_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Service_Frostschutzeinstellungen.
            /// </summary>
            private string _Service_Frostschutzeinstellungen_Text = "Frostschutzeinstellungen";

            public string Service_Frostschutzeinstellungen_Text
            {
                get => _Service_Frostschutzeinstellungen_Text;
                set
                {
                    _Service_Frostschutzeinstellungen_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Same default as Sensor_Daten_Text; both are loaded from key Sensor_Daten.
            /// </summary>
            private string _Sensordaten_Text = "Sensordaten";

            public string Sensordaten_Text
            {
                get => _Sensordaten_Text;
                set
                {
                    _Sensordaten_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default "x 0,1V (0-10V)": a shown 45 stands for 4.5 V. Key Frost_0_10V.
            /// </summary>
            private string _Frost_0_10V_Text = "x 0,1V (0-10V)";

            public string Frost_0_10V_Text
            {
                get => _Frost_0_10V_Text;
                set
                {
                    _Frost_0_10V_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Frost_Min, default "min".
            /// </summary>
            private string _Frost_Min_Text = "min";

            public string Frost_Min_Text
            {
                get => _Frost_Min_Text;
                set
                {
                    _Frost_Min_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Frost_Digits, default "AD".
            /// </summary>
            private string _Frost_Digits_Text = "AD";

            public string Frost_Digits_Text
            {
                get => _Frost_Digits_Text;
                set
                {
                    _Frost_Digits_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Parameter.
            /// </summary>
            private string _Sensor_Parameter_Text = "Sensorparameter";

            public string Sensor_Parameter_Text
            {
                get => _Sensor_Parameter_Text;
                set
                {
                    _Sensor_Parameter_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Daten, shared with Sensordaten_Text.
            /// </summary>
            private string _Sensor_Daten_Text = "Sensordaten";

            public string Sensor_Daten_Text
            {
                get => _Sensor_Daten_Text;
                set
                {
                    _Sensor_Daten_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Aussentemp.
            /// </summary>
            private string _Sensor_Aussentemp_Text = "Außentemperatur";

            public string Sensor_Aussentemp_Text
            {
                get => _Sensor_Aussentemp_Text;
                set
                {
                    _Sensor_Aussentemp_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Fortluft.
            /// </summary>
            private string _Sensor_Fortluft_Text = "Temperatur Fortluft";

            public string Sensor_Fortluft_Text
            {
                get => _Sensor_Fortluft_Text;
                set
                {
                    _Sensor_Fortluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Digits, default "AD".
            /// </summary>
            private string _Sensor_Digits_Text = "AD";

            public string Sensor_Digits_Text
            {
                get => _Sensor_Digits_Text;
                set
                {
                    _Sensor_Digits_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Cel, default "°C".
            /// </summary>
            private string _Sensor_Cel_Text = "°C";

            public string Sensor_Cel_Text
            {
                get => _Sensor_Cel_Text;
                set
                {
                    _Sensor_Cel_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// One of two no-sensor texts; this one, key Sensor_NoSens, starts with a dash, while
            /// Sensor_NoSensor_Text below has its own key and default.
            /// </summary>
            private string _Sensor_NoSens_Text = "-(kein Sensor erkannt)";

            public string Sensor_NoSens_Text
            {
                get => _Sensor_NoSens_Text;
                set
                {
                    _Sensor_NoSens_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_CO2_VOC.
            /// </summary>
            private string _Sensor_CO2_VOC_Text = "CO2 Index/VOC ppm";

            public string Sensor_CO2_VOC_Text
            {
                get => _Sensor_CO2_VOC_Text;
                set
                {
                    _Sensor_CO2_VOC_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Volt, default "V".
            /// </summary>
            private string _Sensor_Volt_Text = "V";

            public string Sensor_Volt_Text
            {
                get => _Sensor_Volt_Text;
                set
                {
                    _Sensor_Volt_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// The default contains a bare line feed before "ID: " and ends with a space; when
            /// loaded through LesenZeilen, a backslash-n in the file becomes CR LF instead. Key
            /// GUI_Parameterfehler.
            /// </summary>
            private string _GUI_Parameterfehler_Text = "Fehler: Ungültige Parameter-ID\nID: ";

            public string GUI_Parameterfehler_Text
            {
                get => _GUI_Parameterfehler_Text;
                set
                {
                    _GUI_Parameterfehler_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Fehler.
            /// </summary>
            private string _Sensor_Fehler_Text = "Fehler bei Sensordatenverarbeitung";

            public string Sensor_Fehler_Text
            {
                get => _Sensor_Fehler_Text;
                set
                {
                    _Sensor_Fehler_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Defaults for sensor types 1 to 4; keys Sensor_Typ1 to Sensor_Typ4, so a language
            /// file can rename them.
            /// </summary>
            private string _Sensor_Typ1_Text = "SHT30";

            public string Sensor_Typ1_Text
            {
                get => _Sensor_Typ1_Text;
                set
                {
                    _Sensor_Typ1_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Typ2.
            /// </summary>
            private string _Sensor_Typ2_Text = "SHT40";

            public string Sensor_Typ2_Text
            {
                get => _Sensor_Typ2_Text;
                set
                {
                    _Sensor_Typ2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Typ3.
            /// </summary>
            private string _Sensor_Typ3_Text = "SGP40";

            public string Sensor_Typ3_Text
            {
                get => _Sensor_Typ3_Text;
                set
                {
                    _Sensor_Typ3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Typ4.
            /// </summary>
            private string _Sensor_Typ4_Text = "SCD40";

            public string Sensor_Typ4_Text
            {
                get => _Sensor_Typ4_Text;
                set
                {
                    _Sensor_Typ4_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Range, default "% Messbereich".
            /// </summary>
            private string _Sensor_Range_Text = "% Messbereich";

            public string Sensor_Range_Text
            {
                get => _Sensor_Range_Text;
                set
                {
                    _Sensor_Range_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_kein_Wert.
            /// </summary>
            private string _Sensor_kein_Wert_Text = "- (kein Wert)";

            public string Sensor_kein_Wert_Text
            {
                get => _Sensor_kein_Wert_Text;
                set
                {
                    _Sensor_kein_Wert_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_VOC_Index.
            /// </summary>
            private string _Sensor_VOC_Index_Text = "VOC Index";

            public string Sensor_VOC_Index_Text
            {
                get => _Sensor_VOC_Index_Text;
                set
                {
                    _Sensor_VOC_Index_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_AD, default "AD".
            /// </summary>
            private string _Sensor_AD_Text = "AD";

            public string Sensor_AD_Text
            {
                get => _Sensor_AD_Text;
                set
                {
                    _Sensor_AD_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_PPM_CO2.
            /// </summary>
            private string _Sensor_PPM_CO2_Text = "ppm CO2";

            public string Sensor_PPM_CO2_Text
            {
                get => _Sensor_PPM_CO2_Text;
                set
                {
                    _Sensor_PPM_CO2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_NoSensor; separate from Sensor_NoSens_Text above.
            /// </summary>
            private string _Sensor_NoSensor_Text = "kein Sensor erkannt";

            public string Sensor_NoSensor_Text
            {
                get => _Sensor_NoSensor_Text;
                set
                {
                    _Sensor_NoSensor_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default uses the shorter 12pt HTML header; key Tooltipp_FunktionBedienteil_KWL70.
            /// </summary>
            private string _Tooltipp_FunktionBedienteil_KWL70_Text =
                "<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" /></head><body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\"><b>Einstellung Betriebsart</b><br>Diese Auswahlmöglichkeit gibt an, welche Betriebsarten am Lüftungsgerät aktiviert werden können.<br><br>a) Normalbetrieb<br>Das Lüftungsgerät arbeitet im Normalbetrieb mit Wärmerückgewinnung.<br><br>b) Zuluftbetrieb<br>Das Lüftungsgerät arbeitet im Zuluftbetrieb.In dieser Betriebsart findet keine Wärmerückgewinnung statt.<br><br>c) Abluftbetrieb<br>Das Lüftungsgerät arbeitet im Abluftbetrieb.In dieser Betriebsart findet keine Wärmerückgewinnung statt.</body></html>";

            public string Tooltipp_FunktionBedienteil_KWL70_Text
            {
                get => _Tooltipp_FunktionBedienteil_KWL70_Text;
                set
                {
                    _Tooltipp_FunktionBedienteil_KWL70_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default gives 15 to 180 minutes for both modes; key Tooltipp_SchlummerParty_KWL70.
            /// </summary>
            private string _Tooltipp_SchlummerParty_KWL70_Text =
                "<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" /></head><body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\"><b>Schlummerfunktiuon / Partymodus</b><br>Diese Auswahlmöglichkeit gibt an, ob die Schlummerfunktion am Lüftungsgerät aktiviert werden kann. Über den Parameter <b> Dauer </b>  kann die Aktivierungsdauer im Bereich von 15 bis 180 Minuten angegeben werden.<br><br>b) Partymodus:<br>Diese Auswahlmöglichkeit gibt an, ob der Partymodus (Stoßlüftung) am Lüftungsgerät aktiviert werden kann. Über den Parameter <b> Dauer </b>  kann die Aktivierungsdauer im Bereich von 15 bis 180 Minuten angegeben werden.</body></html>";

            public string Tooltipp_SchlummerParty_KWL70_Text
            {
                get => _Tooltipp_SchlummerParty_KWL70_Text;
                set
                {
                    _Tooltipp_SchlummerParty_KWL70_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_Vergleichswert; default starts with a dash.
            /// </summary>
            private string _Sensor_Vergleichswert_Text = "- Vergleichswert";

            public string Sensor_Vergleichswert_Text
            {
                get => _Sensor_Vergleichswert_Text;
                set
                {
                    _Sensor_Vergleichswert_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default "x 0,1V": a shown 45 stands for 4.5 V. Key Null_Zehn_Zehntel.
            /// </summary>
            private string _Null_Zehn_Zehntel_Text = "x 0,1V";

            public string Null_Zehn_Zehntel_Text
            {
                get => _Null_Zehn_Zehntel_Text;
                set
                {
                    _Null_Zehn_Zehntel_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default "x 0,01V": a shown 450 stands for 4.5 V. Key Null_Ein_Zehntel.
            /// </summary>
            private string _Null_Ein_Zehntel_Text = "x 0,01V";

            public string Null_Ein_Zehntel_Text
            {
                get => _Null_Ein_Zehntel_Text;
                set
                {
                    _Null_Ein_Zehntel_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Multiplier labels x 1, x 10 and x 100: a shown 12 with "x 10" stands for 120. Key
            /// X_Eins.
            /// </summary>
            private string _X_Eins_Text = "x 1";

            public string X_Eins_Text
            {
                get => _X_Eins_Text;
                set
                {
                    _X_Eins_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key X_Zehn.
            /// </summary>
            private string _X_Zehn_Text = "x 10";

            public string X_Zehn_Text
            {
                get => _X_Zehn_Text;
                set
                {
                    _X_Zehn_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key X_Hundert.
            /// </summary>
            private string _X_Hundert_Text = "x 100";

            public string X_Hundert_Text
            {
                get => _X_Hundert_Text;
                set
                {
                    _X_Hundert_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Default states the range 0 to 254 with 255 meaning disabled; key AD_Beschreibung.
            /// </summary>
            private string _AD_Beschreibung_Text = "AD: 0..254; 255= deaktiv";

            public string AD_Beschreibung_Text
            {
                get => _AD_Beschreibung_Text;
                set
                {
                    _AD_Beschreibung_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key ZyklusZeit_Einheit, default "Sec.".
            /// </summary>
            private string _ZyklusZeit_Einheit_Text = "Sec.";

            public string ZyklusZeit_Einheit_Text
            {
                get => _ZyklusZeit_Einheit_Text;
                set
                {
                    _ZyklusZeit_Einheit_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Holds a text fragment rather than a sentence, with a trailing space in its default;
            /// InnerText keeps spaces written in the file, so the XML value decides the spacing.
            /// Key Int_Sensor_Umrechnung_1.
            /// </summary>
            private string _Int_Sensor_Umrechnung_1_Text = "(entspricht ";

            public string Int_Sensor_Umrechnung_1_Text
            {
                get => _Int_Sensor_Umrechnung_1_Text;
                set
                {
                    _Int_Sensor_Umrechnung_1_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Fragment with default "..", key Int_Sensor_Umrechnung_2.
            /// </summary>
            private string _Int_Sensor_Umrechnung_2_Text = "..";

            public string Int_Sensor_Umrechnung_2_Text
            {
                get => _Int_Sensor_Umrechnung_2_Text;
                set
                {
                    _Int_Sensor_Umrechnung_2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Fragment with leading and trailing spaces in its default; key
            /// Int_Sensor_Umrechnung_3.
            /// </summary>
            private string _Int_Sensor_Umrechnung_3_Text = " VOC-Index / ";

            public string Int_Sensor_Umrechnung_3_Text
            {
                get => _Int_Sensor_Umrechnung_3_Text;
                set
                {
                    _Int_Sensor_Umrechnung_3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Fragment with a leading space and closing bracket; key Int_Sensor_Umrechnung_4.
            /// </summary>
            private string _Int_Sensor_Umrechnung_4_Text = " ppm CO2)";

            public string Int_Sensor_Umrechnung_4_Text
            {
                get => _Int_Sensor_Umrechnung_4_Text;
                set
                {
                    _Int_Sensor_Umrechnung_4_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_PPM_VOC.
            /// </summary>
            private string _Sensor_PPM_VOC_Text = "ppm VOC";

            public string Sensor_PPM_VOC_Text
            {
                get => _Sensor_PPM_VOC_Text;
                set
                {
                    _Sensor_PPM_VOC_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key Sensor_PPM_CO2_VOC.
            /// </summary>
            private string _Sensor_PPM_CO2_VOC_Text = "ppm CO2/VOC";

            public string Sensor_PPM_CO2_VOC_Text
            {
                get => _Sensor_PPM_CO2_VOC_Text;
                set
                {
                    _Sensor_PPM_CO2_VOC_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Window title for one device family; key WindowTitleKWL45, read with LesenZeilen.
            /// </summary>
            private string _WindowTitleKWL45_Text = "EVSARIO B 44";

            public string WindowTitleKWL45_Text
            {
                get => _WindowTitleKWL45_Text;

                set
                {
                    _WindowTitleKWL45_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key WindowTitleKWL42, read with LesenZeilen.
            /// </summary>
            private string _WindowTitleKWL42_Text = "EVSARIO B 42P";

            public string WindowTitleKWL42_Text
            {
                get => _WindowTitleKWL42_Text;

                set
                {
                    _WindowTitleKWL42_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Key WindowTitleKWL70, the last property assigned in Read_Language_File.
            /// </summary>
            private string _WindowTitleKWL70_Text = "EVSARIO B 70";

            public string WindowTitleKWL70_Text
            {
                get => _WindowTitleKWL70_Text;

                set
                {
                    _WindowTitleKWL70_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
        }
    }
}
