/*
 * Loads and saves device parameter sets as binary files, and switches the window's layout to match
 * the device parameter ID. The three file handlers follow one pattern. Each moves to the UI thread
 * through the Dispatcher, shows a file dialog that starts in a folder under the user's Documents,
 * and maps each parameter's byte to offset 16 plus its address. Saved files carry a 16-byte header
 * whose first byte is PARAM_ID, and the service loader compares that byte with the current ID
 * before accepting a file. Change_ParamID rebuilds the parameter list when the ID changes and then
 * calls Update_ParamID, which picks a layout by ID range and clears the loaded-configuration
 * flags. Each file handler resets the taskbar progress indicator in finally, so cancelled,
 * rejected or failed operations leave it cleared.
 */
using System;
using System.Windows;
using CM_AUX;
using Microsoft.Win32;
using System.IO;
using System.Threading;

namespace KWL_45_MIVIREN
{
    public partial class MainWindow : Window
    {

        #region Datei lesen, schreiben
        /// <summary>
        /// Loads a service file into ParameterListService. It reads the first 119 bytes and rejects
        /// the file if byte 0 differs from the current PARAM_ID. It then copies each parameter's
        /// value from offset 16 + Adresse, while Factory, Min and Max come from the in-memory
        /// tables. On success it logs in as service, marks the service configuration as loaded and
        /// refreshes the GUI, the edit state and the language-dependent text.
        /// </summary>
        private void Datei_Lesen_Service_Click(object sender, RoutedEventArgs e)
        {
            // Called off the UI thread, the handler re-runs itself through the Dispatcher. new
            // object[2] supplies sender and e as two nulls, which the body never reads.
            // Dispatcher.Invoke blocks the caller until the UI thread has finished.
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                Datei_Lesen_Customer_Click_Callback d = new Datei_Lesen_Customer_Click_Callback(Datei_Lesen_Service_Click);
                this.Dispatcher.Invoke(d, new object[2]);
            }
            else
            {
                try
                {
                    // Progress is set before the dialog opens. The finally block resets it on
                    // every exit path, including the cancel and rejection returns inside try.
                    tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Indeterminate;

                    OpenFileDialog f = new OpenFileDialog();
                    f.Filter = "Evsario BasicConnect Service Konfiguration (.hes)|*.hes";
                    f.DefaultExt = ".hes";

                    // The folder is created if needed so the dialog can start in it; it is the
                    // same folder the service save handler uses.
                    string dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Vallox\BasicConnect\Service";
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    f.InitialDirectory = dir;

                    bool? test = f.ShowDialog();
                    // A cancelled dialog returns false and ends the load here with only a log
                    // entry, before any state changes.
                    if (false == test.Value)
                    {
                        DebugOutput("Laden abgebrochen");
                        return;
                    }
                    // A chosen file that no longer exists is skipped silently: there is no message
                    // and no state change.
                    if (File.Exists(f.FileName))
                    {
                        using (BinaryReader b = new BinaryReader(File.Open(f.FileName, FileMode.Open)))
                        {
                            // Bei KWL45V3 114Bytes + 1Byte Dateiart + 4Byte Checksumme
                            byte[] CheckData = new byte[119];
                            // 119 bytes is the length Datei_Schreiben_Service_Click writes. A file
                            // shorter than that leaves the rest of the zero-initialised buffer at
                            // 0, so those parameters load as 0.
                            b.Read(CheckData, 0, 119);
                            byte[] CheckReference = new byte[] { 0, 0, CheckData[3], 0 };
                            CheckReference[3] = CheckData[4];

                            // Only byte 0 decides compatibility. Because the check runs before the
                            // loop, a refused file leaves every parameter untouched.
                            if (CheckData[0] != PARAM_ID)
                            {
                                MessageBox.Show(language._LanguageSet.LadenInkompatibel, language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand);
                                return;
                            }

                            // Datei laden
                            foreach (Parameter.Param p in parameter.ParameterListService)
                            {
                                // Example: a parameter with Adresse 5 takes its value from
                                // CheckData[21]. An Adresse above 102 would index past the buffer
                                // and end in the catch block, after earlier parameters in the list
                                // were already overwritten.
                                p.Wert = CheckData[16 + p.Adresse];

                                // Zeitstempel von der Datei STÖRT da die Min / Max werte ggfls. ungültig werden.
                                // Und daraufhin eh geladen werden... Also exklusive!
                                p.Factory = FactoryValues[p.Adresse];
                                // Min and Max, like Factory, come from the tables indexed by the
                                // same address, so a loaded file changes only Wert.
                                p.Min = MinValues[p.Adresse];
                                p.Max = MaxValues[p.Adresse];
                            }

                            // Update_Boundries runs with ServiceAccess forced on, and afterwards
                            // the flag is set back to false, so the caller's access level is
                            // unchanged. If it was already true, it is left alone.
                            if (!virtualCOM.ServiceAccess)
                            {
                                virtualCOM.ServiceAccess = true;
                                Update_Boundries();
                                virtualCOM.ServiceAccess = false;
                            }
                            else
                            {
                                Update_Boundries();
                            }

                            // Edit angemeldet
                            AnmeldungService = true;
                            // Service login replaces customer login. ConfigLoadedService is set
                            // after GUI_Update but before Toggle_Edit_Enabled, so the latter
                            // already sees it as true.
                            AnmeldungCustomer = false;
                            GUI_Update(false);
                            ConfigLoadedService = true;
                            Toggle_Edit_Enabled();

                            DebugOutput("Die Datei \"" + Path.GetFileName(f.FileName) + "\" wurde erfolgreich geladen");

                            ParameterLoadedPath = f.FileName;
                            ParameterArtIndex = 3;
                            UpdateLanguageDynamics();                            
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the dialog, file access or parsing lands here. The user
                    // gets the generic load-failed message, and parameters updated before the
                    // exception keep their new values.
                    DebugOutput("Die Datei konnte nicht geladen werden");
                    DebugOutput(ex.Message);
                    MessageBox.Show(language._LanguageSet.LadenFehlgeschlagen, language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                    return;
                }
                finally
                {
                    tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.None;
                }
            }
        }

        /// <summary>
        /// Saves the customer parameter list as a .hec file. The 64-byte buffer gets a header
        /// (PARAM_ID, hour, minute, two year bytes, month, day, then nine zero bytes) and each
        /// parameter value at 16 + Adresse. Devices with PARAM_ID below 10 get only the first 48
        /// bytes written.
        /// </summary>
        private void Datei_Schreiben_Customer_Click(object sender, RoutedEventArgs e)
        {
            // Same Dispatcher hop as the load handler, with sender and e passed as nulls.
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                Datei_Schreiben_Customer_Click_Callback d = new Datei_Schreiben_Customer_Click_Callback(Datei_Schreiben_Customer_Click);
                this.Dispatcher.Invoke(d, new object[2]);
            }
            else
            {
                // The login flags switch to customer before the dialog opens, so they stay
                // switched even when saving is cancelled or fails.
                AnmeldungCustomer = true;
                AnmeldungService = false;
                tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Indeterminate;
                
                // Customer files use their own folder, separate from the service folder.
                string dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Vallox\BasicConnect\Customer";
                try
                {
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }

                    SaveFileDialog f = new SaveFileDialog();
                    f.Filter = "Evsario BASIC Customer Konfiguration (.hec)|*.hec";
                    f.DefaultExt = ".hec";
                    f.InitialDirectory = dir;
                    // The default name is "Basic_" plus the CM_AUX time stamp, with double spaces
                    // turned into "_" and colons into "-", because Windows does not allow ':' in
                    // file names.
                    f.FileName = "Basic_" + CM_AUX.DateTime.TimeStamp(false,false).Replace("  ", "_").Replace(":", "-") + ".hec";

                    bool? test = f.ShowDialog();
                    // Cancel returns before Parameter_Update, so nothing is refreshed and no file
                    // is created.
                    if (false == test.Value)
                    {
                        DebugOutput("Speichern abgebrochen");
                        return;
                    }

                    // Parameter_Update(true) runs only after the user has confirmed a path and
                    // before the buffer is filled, so the values written are whatever it leaves in
                    // ParameterList.
                    Parameter_Update(true);

                    // FileMode.Create replaces an existing file of the same name completely.
                    using (BinaryWriter b = new BinaryWriter(File.Open(f.FileName, FileMode.Create)))
                    {
                        // Aktuelle Systemzeit holen
                        byte[] Jahr = new byte[4];
                        // The 4-byte array allocated above is replaced by the returned one. Only
                        // elements 2 and 3 of the converted year are stored, at Data[3] and
                        // Data[4].
                        Jahr = Integer.Integer_To_BigEndian_Byte(System.DateTime.Now.Year);

                        byte[] Data = new byte[64];
                        Data[0] = (byte)PARAM_ID;
                        // Hour, minute, month and day each fit in one byte, so these casts lose
                        // nothing.
                        Data[1] = (byte) System.DateTime.Now.Hour;
                        Data[2] = (byte) System.DateTime.Now.Minute;
                        Data[3] = Jahr[2];
                        Data[4] = Jahr[3];
                        Data[5] = (byte) System.DateTime.Now.Month;
                        Data[6] = (byte) System.DateTime.Now.Day;
                        // Bytes 7 to 15 are written as zero here; parameter values start at offset
                        // 16.
                        Data[7] = 0;
                        Data[8] = 0;
                        Data[9] = 0;  // Filterwechselmeldung
                        Data[10] = 0;  // Filterwechselmeldung
                        Data[11] = 0;  // Filterwechselmeldung
                        Data[12] = 0;  // Filterwechselmeldung
                        Data[13] = 0;  // Lüfterstufe
                        Data[14] = 0;  // Lüfterstufe
                        Data[15] = 0;  // Lüfterstufe

                        // Parameter einfügen
                        foreach (Parameter.Param p in parameter.ParameterList)
                        {
                            // Example: Adresse 20 lands in Data[36]. An Adresse of 48 or more
                            // would overflow the 64-byte buffer and jump to the catch block; the
                            // file created by File.Open would then stay empty.
                            Data[p.Adresse + 16] = p.Wert;
                        }
                        // Geräteversion
                        if (PARAM_ID < 10)
                        {
                            // With PARAM_ID below 10, only bytes 0 to 47 are written, so a
                            // parameter with Adresse 32 or higher is in the buffer but not in the
                            // file. From 10 upward, all 64 bytes are written.
                            b.Write(Data, 0, 48);
                        }
                        else
                        {
                            b.Write(Data, 0, 64);
                        }


                        DebugOutput("Die Datei \"" + Path.GetFileName(f.FileName) + "\" wurde erfolgreich gespeichert");
                    }

                    // GUI_Update runs only after the writer is disposed and the file is closed. On
                    // failure the catch block returns first, so this call is skipped.
                    GUI_Update(false);
                }
                catch (Exception ex)
                {
                    // Errors from folder creation, the dialog, Parameter_Update or writing all end
                    // in this one message.
                    DebugOutput("Die Datei konnte nicht gespeichert werden");
                    DebugOutput(ex.Message);
                    MessageBox.Show(language._LanguageSet.SpeichernFehlgeschlagen, language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                    return;
                }
                finally
                {
                    tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.None;
                }
            }
        }

        /// <summary>
        /// Saves the service parameter list in the layout Datei_Lesen_Service_Click reads: the same
        /// 16-byte header as the customer file, then ParameterListService values at 16 + Adresse.
        /// It always writes all 119 bytes, whatever the PARAM_ID, and logs in as service before the
        /// dialog opens.
        /// </summary>
        private void Datei_Schreiben_Service_Click(object sender, RoutedEventArgs e)
        {
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                // The customer-save delegate type is reused here; it only has to match the
                // handler's (sender, e) signature.
                Datei_Schreiben_Customer_Click_Callback d = new Datei_Schreiben_Customer_Click_Callback(Datei_Schreiben_Service_Click);
                this.Dispatcher.Invoke(d, new object[2]);
            }
            else
            {
                AnmeldungCustomer = false;
                AnmeldungService = true;
                tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Indeterminate;

                // The service loader's dialog opens in this same folder by default.
                string dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Vallox\BasicConnect\Service";
                try
                {
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }

                    SaveFileDialog f = new SaveFileDialog();
                    f.Filter = "Evsario BASIC Service Konfiguration (.hes)|*.hes";
                    f.DefaultExt = ".hes";
                    f.InitialDirectory = dir;
                    f.FileName = "Basic_" + CM_AUX.DateTime.TimeStamp(false, false).Replace("  ", "_").Replace(":", "-") + ".hes";
                    
                    bool? test = f.ShowDialog();
                    if (false == test.Value)
                    {
                        DebugOutput("Speichern abgebrochen");
                        return;
                    }

                    // As in the customer save, the parameter refresh happens only after a path has
                    // been confirmed.
                    Parameter_Update(true);

                    using (BinaryWriter b = new BinaryWriter(File.Open(f.FileName, FileMode.Create)))
                    {
                        // Aktuelle Systemzeit holen
                        byte[] Jahr = new byte[4];
                        Jahr = Integer.Integer_To_BigEndian_Byte(System.DateTime.Now.Year);

                        // 119 bytes leave room for addresses 0 to 102 after the header. Example:
                        // Adresse 102 lands in Data[118], the last byte.
                        byte[] Data = new byte[119];
                        Data[0] = (byte)PARAM_ID;
                        Data[1] = (byte)System.DateTime.Now.Hour;
                        Data[2] = (byte)System.DateTime.Now.Minute;
                        Data[3] = Jahr[2];
                        Data[4] = Jahr[3];
                        Data[5] = (byte)System.DateTime.Now.Month;
                        Data[6] = (byte)System.DateTime.Now.Day;
                        Data[7] = 0;
                        Data[8] = 0;
                        Data[9] = 0;  // Filterwechselmeldung
                        Data[10] = 0;  // Filterwechselmeldung
                        Data[11] = 0;  // Filterwechselmeldung
                        Data[12] = 0;  // Filterwechselmeldung
                        Data[13] = 0;  // Lüfterstufe
                        Data[14] = 0;  // Lüfterstufe
                        Data[15] = 0;  // Lüfterstufe

                        // Parameter einfügen
                        foreach (Parameter.Param p in parameter.ParameterListService)
                        {
                            Data[p.Adresse + 16] = p.Wert;
                        }
                        // The full buffer is written, so byte 0 carries PARAM_ID for the loader's
                        // compatibility check.
                        b.Write(Data, 0, 119);


                        DebugOutput("Die Datei \"" + Path.GetFileName(f.FileName) + "\" wurde erfolgreich gespeichert");
                    }

                    GUI_Update(false);
                }
                catch (Exception ex)
                {
                    DebugOutput("Die Datei konnte nicht gespeichert werden");
                    DebugOutput(ex.Message);
                    MessageBox.Show(language._LanguageSet.SpeichernFehlgeschlagen, language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                    return;
                }
                finally
                {
                    tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.None;
                }
            }
        }

        #endregion

        #region ParamID

        /// <summary>
        /// Switches the window to another parameter ID. Parameter.Instance rebuilds the parameter
        /// object only when the ID actually changes, and it receives the new ID while PARAM_ID
        /// still holds the old one. Update_ParamID runs in every case, so calling this with the
        /// current ID still resets the layout and the loaded flags.
        /// </summary>
        public void Change_ParamID(int parid)
        {
            // Hier Konfiguration einlesen. 
            // Hiw weiß man auch welche ParamID
            if (PARAM_ID != parid)
            {
                // Konfigurationsdateien aktualisieren, neue Liste laden
                parameter = Parameter.Instance(this, parid);
            }

            PARAM_ID = parid;

            // Update Parameter ID
            Update_ParamID();
        }

        public int get_ParamID()
        {
            return PARAM_ID;
        }

        /// <summary>
        /// Lays out the window for the current PARAM_ID, using four layouts: ID 3; other IDs below
        /// 11; 11 and 12; and 13 and above. Both branches clear ConfigLoaded and
        /// ConfigLoadedService, refresh the edit state and the GUI, set the Zulufteinstellungen
        /// texts and finish with Buttons_Toggle.
        /// </summary>
        public void Update_ParamID()
        {
            // Update im GUI Thread starten
            // Benötigt, da die meisten Änerungen durch den Pollingthread gestartet werden.
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                Update_ParamID_Callback d = new Update_ParamID_Callback(Update_ParamID);
                // Invoke takes no arguments because the method has none; it blocks the polling
                // thread until the layout is done.
                this.Dispatcher.Invoke(d);
            }
            else
            {
                // Only ID 3 uses the _V2 controls and texts. Every other ID, including those below
                // 11, takes the else path with the _V3 variants.
                if (PARAM_ID == 3)
                {
                    // Alte Version KWL 45
                    this.Title = language._LanguageSet.WindowTitleKWL45_Text;

                    // Customergrid lebt nicht mehr im Tabcontrol
                    this.CustomerGrid.Visibility = System.Windows.Visibility.Visible;
                    CustomerGrid_KWL42.Visibility = System.Windows.Visibility.Collapsed;

                    // Zu Customergrid
                    this.VariablenTab.Visibility = System.Windows.Visibility.Visible;
                    this.VariablenTab_KWL42.Visibility = System.Windows.Visibility.Collapsed;
                    this.PWMTab.Visibility = System.Windows.Visibility.Visible;
                    this.PWMTab.Focus();
                    this.StufenTab_KWL42.Visibility = System.Windows.Visibility.Collapsed;

                    // The loaded flags are cleared before Toggle_Edit_Enabled and GUI_Update, so
                    // both act on the reset state. A file loaded under the previous ID no longer
                    // counts as loaded.
                    this.ConfigLoaded = false;
                    this.ConfigLoadedService = false;
                    Toggle_Edit_Enabled();
                    GUI_Update(false);

                    this.Ba_V2.Visibility = System.Windows.Visibility.Visible;
                    this.Ba_V3.Visibility = System.Windows.Visibility.Hidden;
                    this.Schl_Party.Visibility = System.Windows.Visibility.Hidden;
                    this.Ba_Service_V2.Visibility = System.Windows.Visibility.Visible;
                    this.Ba_Service_V3.Visibility = System.Windows.Visibility.Hidden;
                    this.Schl_Party_Service.Visibility = System.Windows.Visibility.Hidden;

                    
                    this.PAR_EXT_STUFE_Text.Visibility = System.Windows.Visibility.Hidden;
                    this.PAR_EXT_STUFE.Visibility = System.Windows.Visibility.Hidden;

                    this.P008_Abluft.Visibility = System.Windows.Visibility.Collapsed;
                    this.P008_Abluft_Factory.Visibility = System.Windows.Visibility.Collapsed;
                    this.P008_Border.Visibility = System.Windows.Visibility.Collapsed;

                    this.PAR_EXT_STUFE_Text_Service.Visibility = System.Windows.Visibility.Hidden;
                    this.PAR_EXT_STUFE_Service.Visibility = System.Windows.Visibility.Hidden;

                    this.P008_Abluft_Service.Visibility = System.Windows.Visibility.Collapsed;
                    this.P008_Abluft_Factory_Service.Visibility = System.Windows.Visibility.Collapsed;
                    this.P008_Border_Service.Visibility = System.Windows.Visibility.Collapsed;

                    // Funktionen KWL 42
                    PAR_EXT_STUFE_Text_KWL42.Visibility = Visibility.Hidden;
                    PAR_EXT_STUFE_KWL42.Visibility = Visibility.Hidden;

                    SENSOR_TYP_Text_KWL42.Visibility = Visibility.Hidden;
                    SENSOR_TYP_KWL42.Visibility = Visibility.Hidden;
                    // These stop-time controls move only from Hidden or Visible to Hidden. A
                    // control already Collapsed elsewhere stays Collapsed, so this method never
                    // brings it back into the layout.
                    if (SENSOR_STOPPZEIT_FTF_Text_KWL42.Visibility != Visibility.Collapsed)
                        SENSOR_STOPPZEIT_FTF_Text_KWL42.Visibility = Visibility.Hidden;
                    if (SENSOR_STOPPZEIT_FTF_KWL42.Visibility != Visibility.Collapsed)
                        SENSOR_STOPPZEIT_FTF_KWL42.Visibility = Visibility.Hidden;

                    SENSOR_TYP_Text_KWL70.Visibility = Visibility.Hidden;
                    SENSOR_TYP_KWL70.Visibility = Visibility.Hidden;
                    SENSOR_STOPPZEIT_FTF_Text_KWL70.Visibility = Visibility.Hidden;
                    SENSOR_STOPPZEIT_FTF_KWL70.Visibility = Visibility.Hidden;

                    FKT_EXTERN_Abluft_KWL42.Visibility = Visibility.Collapsed;
                    FKT_EXTERN_Abluft_Factory_KWL42.Visibility = Visibility.Collapsed;
                    FKT_EXTERN_Border_KWL42.Visibility = Visibility.Collapsed;
                    FKT_EXTERN_Border_Service_KWL42.Visibility = Visibility.Collapsed;
                 

                    PAR_EXT_STUFE_Text_Service_KWL42.Visibility = Visibility.Hidden;
                    PAR_EXT_STUFE_Service_KWL42.Visibility = Visibility.Hidden;

                    SENSOR_TYP_Text_Service_KWL42.Visibility = Visibility.Hidden;
                    SENSOR_TYP_Service_KWL42.Visibility = Visibility.Hidden;
                    if (SENSOR_STOPPZEIT_FTF_Text_Service_KWL42.Visibility != Visibility.Collapsed)
                        SENSOR_STOPPZEIT_FTF_Text_Service_KWL42.Visibility = Visibility.Hidden;
                    if (SENSOR_STOPPZEIT_FTF_Service_KWL42.Visibility != Visibility.Collapsed)
                        SENSOR_STOPPZEIT_FTF_Service_KWL42.Visibility = Visibility.Hidden;

                    SENSOR_TYP_Text_Service_KWL70.Visibility = Visibility.Hidden;
                    SENSOR_TYP_Service_KWL70.Visibility = Visibility.Hidden;
                    SENSOR_STOPPZEIT_FTF_Text_Service_KWL70.Visibility = Visibility.Hidden;
                    SENSOR_STOPPZEIT_FTF_Service_KWL70.Visibility = Visibility.Hidden;

                    FKT_EXTERN_Abluft_Service_KWL42.Visibility = Visibility.Collapsed;
                    FKT_EXTERN_Abluft_Factory_Service_KWL42.Visibility = Visibility.Collapsed;
                    FKT_EXTERN_Border_Service_KWL42.Visibility = Visibility.Collapsed;
                 

                    // Auswahl in der Registerüberischt
                    this.VariablenTab_KWL42.Visibility = System.Windows.Visibility.Collapsed;
                    this.VariablenTab.Visibility = System.Windows.Visibility.Visible;

                    this.Technik_KWL45_Grid.Visibility = System.Windows.Visibility.Visible;
                    this.Technik_KWL42_70_Grid.Visibility = System.Windows.Visibility.Collapsed;

                    this.DeviceLockCustomer.Visibility = System.Windows.Visibility.Hidden;
                    this.DeviceLockCustomer_KWL42.Visibility = System.Windows.Visibility.Hidden;


                    // Bt_Betriebsstunden is hidden only for ID 3; every other ID shows it at the
                    // end of the else path.
                    this.Bt_Betriebsstunden.Visibility = System.Windows.Visibility.Hidden;


                    // The _LanguageSet texts are overwritten with their _V2 versions. A later
                    // switch to any other ID writes the _V3 versions back, so each switch picks
                    // exactly one set.
                    language._LanguageSet.Zulufteinstellungen_Text = language._LanguageSet.Zulufteinstellungen_Text_V2;
                    language._LanguageSet.Zulufteinstellungen_Zuluft_Text = language._LanguageSet.Zulufteinstellungen_Zuluft_Text_V2;
                    language._LanguageSet.Zulufteinstellungen_Alle_Text = language._LanguageSet.Zulufteinstellungen_Alle_Text_V2;

                    // Buttons_Toggle runs last in both branches, after every visibility change.
                    Buttons_Toggle();


                }
                else
                {
                    // For every ID other than 3, the loaded flags are cleared first, before any
                    // control changes.
                    this.ConfigLoaded = false;
                    this.ConfigLoadedService = false;
                    Toggle_Edit_Enabled();
                    GUI_Update(false);

                    // The V3 operating controls and the party controls are shown for every ID
                    // other than 3.
                    this.Ba_V2.Visibility = System.Windows.Visibility.Hidden;
                    this.Ba_V3.Visibility = System.Windows.Visibility.Visible;
                    this.Schl_Party.Visibility = System.Windows.Visibility.Visible;
                    this.Ba_Service_V2.Visibility = System.Windows.Visibility.Hidden;
                    this.Ba_Service_V3.Visibility = System.Windows.Visibility.Visible;
                    this.Schl_Party_Service.Visibility = System.Windows.Visibility.Visible;

                    // KWL45V3
                    this.PAR_EXT_STUFE_Text.Visibility = System.Windows.Visibility.Hidden;
                    // The customer extended-stage controls of both layouts are hidden first; the
                    // ID branches below show the matching pair again.
                    this.PAR_EXT_STUFE.Visibility = System.Windows.Visibility.Hidden;
                    // KWL42+
                    PAR_EXT_STUFE_Text_KWL42.Visibility = Visibility.Hidden;
                    PAR_EXT_STUFE_KWL42.Visibility = Visibility.Hidden;

                    SENSOR_TYP_Text_KWL42.Visibility = Visibility.Hidden;
                    SENSOR_TYP_KWL42.Visibility = Visibility.Hidden;
                    if (SENSOR_STOPPZEIT_FTF_Text_KWL42.Visibility != Visibility.Collapsed)
                        SENSOR_STOPPZEIT_FTF_Text_KWL42.Visibility = Visibility.Hidden;
                    if (SENSOR_STOPPZEIT_FTF_KWL42.Visibility != Visibility.Collapsed)
                        SENSOR_STOPPZEIT_FTF_KWL42.Visibility = Visibility.Hidden;

                    // Unlike the KWL42 ones, the KWL70 stop-time controls are hidden without a
                    // Collapsed guard; the branch for 13 and above shows them again.
                    SENSOR_STOPPZEIT_FTF_Text_KWL70.Visibility = Visibility.Hidden;
                    SENSOR_STOPPZEIT_FTF_KWL70.Visibility = Visibility.Hidden;


                    // Bis inkl. V2.10
                    if (PARAM_ID < 11)
                    {
                        // IDs below 11, other than 3, keep the tabs and technical grid of ID 3 but
                        // with the V3 controls, visible extended-stage and P008 controls, and a
                        // collapsed Frostschutz_Tab.
                        this.Title = language._LanguageSet.WindowTitleKWL45_Text;

                        // Tabcontrol Visibility
                        this.VariablenTab_KWL42.Visibility = System.Windows.Visibility.Collapsed;
                        this.VariablenTab.Visibility = System.Windows.Visibility.Visible;

                        this.Technik_KWL45_Grid.Visibility = System.Windows.Visibility.Visible;
                        this.Technik_KWL42_70_Grid.Visibility = System.Windows.Visibility.Collapsed;


                        // Customergrid lebt nicht mehr im Tabcontrol
                        this.CustomerGrid.Visibility = System.Windows.Visibility.Visible;
                        CustomerGrid_KWL42.Visibility = System.Windows.Visibility.Collapsed;

                         // Zu Customergrid
                        this.PWMTab.Visibility = System.Windows.Visibility.Visible;
                        this.PWMTab.Focus();
                        this.StufenTab_KWL42.Visibility = System.Windows.Visibility.Collapsed;
                        this.Frostschutz_Tab.Visibility = System.Windows.Visibility.Collapsed;

                        this.P008_Abluft.Visibility = System.Windows.Visibility.Visible;
                        this.P008_Border.Visibility = System.Windows.Visibility.Visible;
                        this.PAR_EXT_STUFE_Text.Visibility = System.Windows.Visibility.Visible;
                        this.PAR_EXT_STUFE.Visibility = System.Windows.Visibility.Visible;

                        this.PAR_EXT_STUFE_Text_Service.Visibility = System.Windows.Visibility.Visible;
                        this.PAR_EXT_STUFE_Service.Visibility = System.Windows.Visibility.Visible;


                        this.P008_Abluft_Service.Visibility = System.Windows.Visibility.Visible;
                        // The P008 service factory column is Hidden rather than Collapsed, so it
                        // keeps its space in the layout without being shown.
                        this.P008_Abluft_Factory_Service.Visibility = System.Windows.Visibility.Hidden;

                        this.P008_Border_Service.Visibility = System.Windows.Visibility.Visible;

                        // Basic42 Funktionen
                        FKT_EXTERN_Border_KWL42.Visibility = Visibility.Collapsed;
                        FKT_EXTERN_Border_Service_KWL42.Visibility = Visibility.Collapsed;
                       
                    }
                    else
                    {
                        // Tabcontrol Visibility
                        this.VariablenTab_KWL42.Visibility = System.Windows.Visibility.Visible;
                        // IDs 11 and up switch to VariablenTab_KWL42, Technik_KWL42_70_Grid,
                        // CustomerGrid_KWL42 and StufenTab_KWL42, and show that layout's
                        // extended-stage controls on both the customer and the service side.
                        this.VariablenTab.Visibility = System.Windows.Visibility.Collapsed;

                        this.Technik_KWL45_Grid.Visibility = System.Windows.Visibility.Collapsed;
                        this.Technik_KWL42_70_Grid.Visibility = System.Windows.Visibility.Visible;

                        // Customergrid lebt nicht mehr im Tabcontrol
                        this.CustomerGrid.Visibility = System.Windows.Visibility.Collapsed;
                        CustomerGrid_KWL42.Visibility = System.Windows.Visibility.Visible;

                        // Zu Customergrid
                        this.PWMTab.Visibility = System.Windows.Visibility.Collapsed;
                        this.StufenTab_KWL42.Visibility = System.Windows.Visibility.Visible;
                        this.StufenTab_KWL42.Focus();

                        FKT_EXTERN_Abluft_KWL42.Visibility = Visibility.Visible;
                        FKT_EXTERN_Border_KWL42.Visibility = Visibility.Visible;

                        PAR_EXT_STUFE_Text_KWL42.Visibility  = Visibility.Visible;
                        PAR_EXT_STUFE_KWL42.Visibility = Visibility.Visible;
                        PAR_EXT_STUFE_Text_Service_KWL42.Visibility = Visibility.Visible;
                        PAR_EXT_STUFE_Service_KWL42.Visibility = Visibility.Visible;


                        // IDs 11 and 12 get WindowTitleKWL42_Text, the sensor-type controls and
                        // the KWL42 air-sensor panels. IDs 13 and above get WindowTitleKWL70_Text,
                        // Frostschutz_Tab, the sensor optimisation and the KWL70 air-sensor and
                        // stop-time controls. The LED display controls are shown in both.
                        if (PARAM_ID < 13)
                        {
                            this.Title = language._LanguageSet.WindowTitleKWL42_Text;

                            // Sensortyp
                            SENSOR_TYP_Text_KWL42.Visibility = Visibility.Visible;
                            SENSOR_TYP_KWL42.Visibility = Visibility.Visible;
                            SENSOR_TYP_Text_Service_KWL42.Visibility = Visibility.Visible;
                            SENSOR_TYP_Service_KWL42.Visibility = Visibility.Visible;

                            // Nachlaufzeit
                            if (SENSOR_STOPPZEIT_FTF_Text_KWL42.Visibility != Visibility.Collapsed)
                                SENSOR_STOPPZEIT_FTF_Text_KWL42.Visibility = Visibility.Visible;
                            // Same Collapsed guard as above: only controls not collapsed elsewhere
                            // are made visible.
                            if (SENSOR_STOPPZEIT_FTF_KWL42.Visibility != Visibility.Collapsed)
                                SENSOR_STOPPZEIT_FTF_KWL42.Visibility = Visibility.Visible;
                            if (SENSOR_STOPPZEIT_FTF_Text_Service_KWL42.Visibility != Visibility.Collapsed)
                                SENSOR_STOPPZEIT_FTF_Text_Service_KWL42.Visibility = Visibility.Visible;
                            if (SENSOR_STOPPZEIT_FTF_Service_KWL42.Visibility != Visibility.Collapsed)
                                SENSOR_STOPPZEIT_FTF_Service_KWL42.Visibility = Visibility.Visible;

                            Luftsensor_KWL42.Visibility = Visibility.Visible;
                            Sensorparameter_KWL70.Visibility = Visibility.Collapsed;
                            Luftsensor_KWL70.Visibility = Visibility.Collapsed;

                            Luftsensor_Service_KWL42.Visibility = Visibility.Visible;
                            Sensorparameter_Service_KWL70.Visibility = Visibility.Collapsed;
                            Luftsensor_Service_KWL70.Visibility = Visibility.Collapsed;

                            R_Luftsensor.Visibility = Visibility.Visible;
                            R_Sensorparameter.Visibility = Visibility.Collapsed;
                            R_Luftsensor_Service.Visibility = Visibility.Visible;
                            R_Sensorparameter_Service.Visibility = Visibility.Collapsed;

                            SP_LEDAnzeige_KWL42.Visibility = Visibility.Visible;
                            R_LEDAnzeige.Visibility = Visibility.Visible;
                            SP_LEDAnzeige_Service_KWL42.Visibility = Visibility.Visible;
                            R_LEDAnzeige_Service.Visibility = Visibility.Visible;

                            FKT_EXTERN_Border_KWL42.Visibility = Visibility.Visible;
                            FKT_EXTERN_Border_Service_KWL42.Visibility = Visibility.Visible;

                            // The NormalbetSensor controls are hidden for 11 and 12 and shown only
                            // from ID 13 upward.
                            PAR_FKT_EXTERN_NormalbetSensor_KWL70.Visibility = Visibility.Hidden;
                            PAR_FKT_EXTERN_NormalbetSensor_Service_KWL70.Visibility = Visibility.Hidden;
                        }
                        else
                        {
                            this.Title = language._LanguageSet.WindowTitleKWL70_Text;

                            // Frostschutz Tab hinzufügen
                            this.Frostschutz_Tab.Visibility = Visibility.Visible;

                            // Sensor-Optimierung
                            SENSOR_Opt_Int_KWL70.Visibility = Visibility.Visible;
                            SENSOR_Opt_Int_Service_KWL70.Visibility = Visibility.Visible;


                            // Nachlaufzeit
                            SENSOR_STOPPZEIT_FTF_Text_KWL70.Visibility = Visibility.Visible;
                            SENSOR_STOPPZEIT_FTF_KWL70.Visibility = Visibility.Visible;

                            SENSOR_STOPPZEIT_FTF_Text_Service_KWL70.Visibility = Visibility.Visible;
                            SENSOR_STOPPZEIT_FTF_Service_KWL70.Visibility = Visibility.Visible;

                            Luftsensor_KWL42.Visibility = Visibility.Collapsed;
                            Luftsensor_KWL70.Visibility = Visibility.Visible;


                            R_Luftsensor.Visibility = Visibility.Visible;
                            R_Sensorparameter.Visibility = Visibility.Collapsed;

                            SP_LEDAnzeige_KWL42.Visibility = Visibility.Visible;
                            R_LEDAnzeige.Visibility = Visibility.Visible;
                            Sensorparameter_KWL70.Visibility = Visibility.Collapsed;

                            Luftsensor_Service_KWL42.Visibility = Visibility.Collapsed;
                            Luftsensor_Service_KWL70.Visibility = Visibility.Visible;

                            R_Luftsensor_Service.Visibility = Visibility.Visible;
                            R_Sensorparameter_Service.Visibility = Visibility.Collapsed;

                            SP_LEDAnzeige_Service_KWL42.Visibility = Visibility.Visible;
                            R_LEDAnzeige_Service.Visibility = Visibility.Visible;
                            Sensorparameter_Service_KWL70.Visibility = Visibility.Collapsed;

                            FKT_EXTERN_Border_KWL42.Visibility = Visibility.Collapsed;
                            FKT_EXTERN_Border_Service_KWL42.Visibility = Visibility.Collapsed;

                            PAR_FKT_EXTERN_NormalbetSensor_KWL70.Visibility = Visibility.Visible;
                            PAR_FKT_EXTERN_NormalbetSensor_Service_KWL70.Visibility = Visibility.Visible;
                        }

                        // KWL42 Service Funktionen
                        FKT_EXTERN_Abluft_Service_KWL42.Visibility = Visibility.Visible;
                        FKT_EXTERN_Abluft_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                        // This runs for every ID from 11 upward, after the inner branch. The
                        // service border therefore ends visible even for 13 and above, where the
                        // branch collapsed it, while the customer border stays collapsed there.
                        FKT_EXTERN_Border_Service_KWL42.Visibility = Visibility.Visible;
                        
                       
                    }

                    // The V3 texts apply to every ID except 3.
                    language._LanguageSet.Zulufteinstellungen_Text = language._LanguageSet.Zulufteinstellungen_Text_V3;
                    language._LanguageSet.Zulufteinstellungen_Zuluft_Text = language._LanguageSet.Zulufteinstellungen_Zuluft_Text_V3;
                    language._LanguageSet.Zulufteinstellungen_Alle_Text = language._LanguageSet.Zulufteinstellungen_Alle_Text_V3;


                    // geändertes Grid einblenden
                    if (PARAM_ID == 5)
                    {
                        // DeviceLockCustomer is shown for ID 5 only.
                        this.DeviceLockCustomer.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        this.DeviceLockCustomer.Visibility = System.Windows.Visibility.Hidden;
                    }

                    // DeviceLock KWL42+
                    if (PARAM_ID >= 10)
                    {
                        // With the range test at 10, ID 10 shows DeviceLockCustomer_KWL42 even
                        // though it takes the below-11 layout.
                        this.DeviceLockCustomer_KWL42.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        this.DeviceLockCustomer_KWL42.Visibility = System.Windows.Visibility.Hidden;
                    }


                    // The operating-hours button is hidden only in the ID 3 layout.
                    this.Bt_Betriebsstunden.Visibility = System.Windows.Visibility.Visible;

                    Buttons_Toggle();
                }
            }
        }      
        #endregion
    }
}
