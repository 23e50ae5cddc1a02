/*
 * Main window of a configuration tool that holds the state shared by its partial files. It shows
 * transfer progress in the window and on the taskbar, saves program settings on close, and starts
 * reading or writing the operating unit on a worker thread. Calls that arrive from other threads
 * are routed through Dispatcher.Invoke with the delegate types declared at the top. A device write
 * first runs Parameter_Update on the UI thread to copy the controls into the parameter list, and a
 * customer file load fills that same list from a .hec file and refreshes the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shell;
using System.ComponentModel;
using System.IO;
using Microsoft.Win32;

namespace KWL_45_MIVIREN
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        //Delegate
        delegate void Parameter_Update_Callback(bool DynamicTable);
        /// <summary>
        /// Each delegate mirrors the signature of the method it re-invokes, so Dispatcher.Invoke
        /// can run that method on the UI thread with the same arguments.
        /// </summary>
        delegate void Buttons_Toggle_Callback();
        delegate void GUI_Toggle_Callback();
        delegate void GUI_Update_Callback(bool factoryReset);
        delegate void Factory_Update_Callback();
        delegate void PIN_Toggle_Callback();
        delegate void Toggle_Edit_Enabled_Callback();
        delegate void Update_Boundries_Callback();
        delegate void Update_ParamID_Callback();
        delegate void Update_SensorDisplay_Callback();
        delegate void UpdateLanguageDynamics_Callback();
        delegate void Datei_Lesen_Customer_Click_Callback(object sender, RoutedEventArgs e);
        delegate void Datei_Schreiben_Customer_Click_Callback(object sender, RoutedEventArgs e);
        delegate void ProgressIndicator_Callback();
        delegate void Update_Progress_Callback(double progress);
        delegate void ChangeProgressIndicator_Callback(int state);

        // Softwarestand
        private readonly string Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        /// <summary>
        /// The last-write time of the running assembly's file, formatted with the current culture's
        /// short date pattern.
        /// </summary>
        private readonly string Date = System.IO.File.GetLastWriteTime(System.Reflection.Assembly.GetExecutingAssembly().Location).ToShortDateString();

        // Parameter-ID des Bedienteils (Standard wie in Parameter)
        internal static int PARAM_ID = 13;
        internal static string BedienteilVersion = string.Empty;

        // Objekte
        internal Language language;
        internal Parameter parameter;
        private VirtualCOM virtualCOM;
        private DevicePolling devicePolling;

        // Zustände
        private bool DEBUG_MODE = false;
        private bool _isInitialized = false;
        internal bool ShutDownFlag = false;
        internal bool PINLocked = false;
        internal bool BedienteilLocked = true;
        internal bool ConfigLoaded = false;
        internal bool ConfigLoadedService = false;
        /// <summary>
        /// These two flags decide which list Parameter_Update fills. Bedienteil_Uebertragen sets
        /// them as opposites, and Datei_Lesen_Customer_Click sets only the customer one.
        /// </summary>
        internal bool AnmeldungCustomer = false;
        internal bool AnmeldungService = false;
        internal bool ServiceAuthenticated = false;
        /// <summary>
        /// Set to 3 once a customer file has been loaded.
        /// </summary>
        internal int ParameterArtIndex = 0;
        internal string ParameterLoadedPath = string.Empty;
        internal bool LED_45_Freigeschalten = false;

        // Betriebsstunden
        internal int Betriebsstunden;
        internal int Betriebsminuten;
        internal int Betriebsstunden2;
        internal int Betriebsminuten2;

        #region Fortschrittsanzeige
        /// <summary>
        /// Resets the bar to green and normal state and its value to 0 before showing it, so a red
        /// bar from an earlier failed transfer is not carried over.
        /// </summary>
        internal void Show_ProgressIndicator()
        {
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                Dispatcher.Invoke(new ProgressIndicator_Callback(Show_ProgressIndicator));
                return;
            }

            ChangeProgressIndicator(0);
            Update_Progress(0);
            ProgressIndicator.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Also clears the taskbar progress, which Update_Progress and ChangeProgressIndicator set
        /// alongside the window bar.
        /// </summary>
        internal void Hide_ProgressIndicator()
        {
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                Dispatcher.Invoke(new ProgressIndicator_Callback(Hide_ProgressIndicator));
                return;
            }

            ProgressIndicator.Visibility = Visibility.Hidden;
            tbio.ProgressState = TaskbarItemProgressState.None;
        }

        // Fortschritt von 0 bis 1
        internal void Update_Progress(double progress)
        {
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                Dispatcher.Invoke(new Update_Progress_Callback(Update_Progress), new object[] { progress });
                return;
            }

            // The window bar and the taskbar both get the same number, and the taskbar's
            // ProgressValue uses the range 0 to 1, so 0.5 shows half done there.
            ProgressIndicator.Value = progress;
            tbio.ProgressValue = progress;
        }

        // 1 = Übertragung fehlgeschlagen, sonst normal
        internal void ChangeProgressIndicator(int state)
        {
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                Dispatcher.Invoke(new ChangeProgressIndicator_Callback(ChangeProgressIndicator), new object[] { state });
                return;
            }

            // State 1 gives a red bar and an Error state on the taskbar. Any other value,
            // including 0, gives green and Normal.
            ProgressIndicator.Foreground = (state == 1) ? Brushes.Red : Brushes.Green;
            tbio.ProgressState = (state == 1) ? TaskbarItemProgressState.Error : TaskbarItemProgressState.Normal;
        }
        #endregion

        #region Fenster-Ereignisse
        /// <summary>
        /// Keyboard.Modifiers must equal exactly Control plus Shift, so holding Alt as well does
        /// not trigger it. ServiceAuthenticated is set to true on every press, and GUI_Toggle
        /// decides what changes on screen.
        /// </summary>
        private void MainWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Strg+Umschalt+S: Serviceebene öffnen / schließen (eigene Anmeldung hat das Programm nicht)
            if (e.Key == Key.S && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
            {
                ServiceAuthenticated = true;
                GUI_Toggle();
            }
        }

        /// <summary>
        /// Runs while the window closes. It sets ShutDownFlag first, then stops polling, then
        /// closes the port if it is open, and only then writes the settings.
        /// </summary>
        private void Closing_Cleanup(object sender, CancelEventArgs e)
        {
            ShutDownFlag = true;
            devicePolling.Stop();

            if (virtualCOM.IsOpen())
                virtualCOM.ClosePort();

            // Programm-Einstellungen wie in MainWindow_Loaded ablegen
            string full_path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Vallox\BasicConnect\config.cfg";
            // The file is 400 bytes: 16 bytes of Settings followed by 128 bytes each of
            // FactoryValues, MinValues and MaxValues.
            try
            {
                // FileMode.Create replaces an existing file. If the folder is missing, File.Open
                // throws and the catch below only logs the failure.
                using (BinaryWriter binWriter = new BinaryWriter(File.Open(full_path, FileMode.Create)))
                {
                    // Write with an offset and count throws if the array is shorter than the
                    // count, and that exception is also caught below.
                    binWriter.Write(Settings, 0, 16);
                    binWriter.Write(FactoryValues, 0, 128);
                    binWriter.Write(MinValues, 0, 128);
                    binWriter.Write(MaxValues, 0, 128);
                }
                DebugOutput("Die Programm-Einstellungen wurden gespeichert");
            }
            catch (Exception ex)
            {
                // The failure is only logged, so closing goes ahead without saved settings.
                DebugOutput("Die Programm-Einstellungen konnten nicht gespeichert werden");
                DebugOutput(ex.Message);
            }
        }

        private void Sprache_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, and that case must not reach the
            // language file reader.
            if (LanguageSelector.SelectedIndex < 0)
                return;

            language.Read_Language_File(LanguageSelector.SelectedIndex);
            // The chosen index goes into Settings[0], which Closing_Cleanup writes to the settings
            // file.
            Settings[0] = (byte)LanguageSelector.SelectedIndex;
        }

        private void Bt_Beenden_Click(object sender, RoutedEventArgs e)
        {
            ShutDown();
        }

        private void SaveServiceConfig_Click(object sender, RoutedEventArgs e)
        {
            GUI_Toggle();
        }
        #endregion

        #region Bedienteil lesen, schreiben
        private void DeviceDownloadCustomer_Click(object sender, RoutedEventArgs e)
        {
            Bedienteil_Uebertragen(false, false);
        }

        private void DeviceUploadCustomer_Click(object sender, RoutedEventArgs e)
        {
            Bedienteil_Uebertragen(false, true);
        }

        private void DeviceDownloadService_Click(object sender, RoutedEventArgs e)
        {
            Bedienteil_Uebertragen(true, false);
        }

        private void DeviceUploadService_Click(object sender, RoutedEventArgs e)
        {
            Bedienteil_Uebertragen(true, true);
        }

        /// <summary>
        /// Sets the login flags before anything else, because Parameter_Update picks its list from
        /// AnmeldungService and AnmeldungCustomer. The same choice is passed to
        /// virtualCOM.ServiceAccess.
        /// </summary>
        private void Bedienteil_Uebertragen(bool service, bool schreiben)
        {
            AnmeldungService = service;
            AnmeldungCustomer = !service;
            virtualCOM.ServiceAccess = service;
            parameter.Default = false;

            Thread thr;
            // For a write, the controls are copied into the list synchronously on the calling
            // thread before the worker starts. The worker therefore sends the values on screen at
            // the moment of the click.
            if (schreiben)
            {
                // Fenster -> Parameterliste
                Parameter_Update(true);
                thr = new Thread(parameter.BedienteilSchreiben);
            }
            else
            {
                thr = new Thread(parameter.BedienteilLesen);
            }
            // The transfer runs on its own thread so the click handler returns at once, and
            // progress comes back through the Dispatcher-aware methods above.
            thr.Start();
        }
        #endregion

        #region Datei lesen
        private void Datei_Lesen_Customer_Click(object sender, RoutedEventArgs e)
        {
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                Datei_Lesen_Customer_Click_Callback d = new Datei_Lesen_Customer_Click_Callback(Datei_Lesen_Customer_Click);
                // The two-element array passes null for both sender and e when the call is
                // marshalled.
                this.Dispatcher.Invoke(d, new object[2]);
                return;
            }

            try
            {
                // Shows an indeterminate taskbar state during the load. The finally block clears
                // it on every exit, including cancel and early returns.
                tbio.ProgressState = TaskbarItemProgressState.Indeterminate;

                OpenFileDialog f = new OpenFileDialog();
                f.Filter = "Evsario BASIC Customer Konfiguration (.hec)|*.hec";
                f.DefaultExt = ".hec";

                string dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Vallox\BasicConnect\Customer";
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                f.InitialDirectory = dir;

                bool? test = f.ShowDialog();
                // ShowDialog returns true or false here, and false means the user cancelled.
                // Returning inside try still runs the finally block.
                if (false == test.Value)
                {
                    DebugOutput("Laden abgebrochen");
                    return;
                }

                using (BinaryReader b = new BinaryReader(File.Open(f.FileName, FileMode.Open)))
                {
                    // 48 Bytes (Parameter-ID < 10) bzw. 64 Bytes, wie Datei_Schreiben_Customer_Click sie schreibt
                    byte[] CheckData = new byte[64];
                    // Read may return fewer than 64 bytes for a short file. The rest of CheckData
                    // then stays 0, so the affected parameters load as 0.
                    b.Read(CheckData, 0, 64);

                    // Byte 0 holds the parameter ID the file was written for, and a file for a
                    // different ID is rejected before any value is changed.
                    if (CheckData[0] != PARAM_ID)
                    {
                        MessageBox.Show(language._LanguageSet.LadenInkompatibel, language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand);
                        return;
                    }

                    // Datei laden
                    foreach (Parameter.Param p in parameter.ParameterList)
                    {
                        // Each value sits at offset 16 plus the parameter's Adresse. An Adresse of
                        // 48 or more indexes past the buffer, throws, and ends in the catch with
                        // some parameters already overwritten.
                        p.Wert = CheckData[16 + p.Adresse];
                    }

                    // Edit angemeldet
                    AnmeldungCustomer = true;
                    // The flags are set before GUI_Update, so a later Parameter_Update uses the
                    // customer list that was just loaded.
                    AnmeldungService = false;
                    GUI_Update(false);
                    ConfigLoaded = true;
                    Toggle_Edit_Enabled();

                    DebugOutput("Die Datei \"" + Path.GetFileName(f.FileName) + "\" wurde erfolgreich geladen");

                    ParameterLoadedPath = f.FileName;
                    // Together with ParameterLoadedPath, this is set before UpdateLanguageDynamics
                    // runs.
                    ParameterArtIndex = 3;
                    UpdateLanguageDynamics();
                }
            }
            catch (Exception ex)
            {
                // File and format errors from opening or reading both end here, are logged, and
                // are reported to the user with a message box.
                DebugOutput("Die Datei konnte nicht geladen werden");
                DebugOutput(ex.Message);
                MessageBox.Show(language._LanguageSet.LadenFehlgeschlagen, language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
            }
            finally
            {
                tbio.ProgressState = TaskbarItemProgressState.None;
            }
        }
        #endregion
    }
}
