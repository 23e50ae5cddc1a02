/*
 * Builds the WPF main window and starts the helper objects that talk to the ventilation unit. It
 * also loads saved program settings from a binary config file and brings calls from background
 * threads onto the UI thread. The constructor sets up the window, creates the VirtualCOM,
 * DevicePolling, Parameter and Language helpers with a reference to this window, hooks the window
 * events and only then starts polling. MainWindow_Loaded then fills Settings and the three
 * 128-byte value tables from the file, selects a language, calls Update_ParamID and sets
 * _isInitialized. The callable-from-anywhere methods each check the current thread and, if it is
 * not the dispatcher thread, re-run themselves through Dispatcher.Invoke, so the caller blocks
 * until the UI thread has finished.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CM_AUX;
using System.Threading;
using System.Collections.Generic;
using System.Linq;

namespace KWL_45_MIVIREN
{
    public partial class MainWindow : Window
    {
        // delegates to allow calls from DevicePolling
        internal delegate void DebugOutputCallback(string text);
        /// <summary>
        /// Each delegate matches the signature of the method it wraps, so a method can pass itself
        /// to Dispatcher.Invoke with its own arguments.
        /// </summary>
        internal delegate void BerechneBetriebsstundenCallback(byte[] Rohwerte);
        internal delegate void ZeigeBetriebsstundenCallback();
        internal delegate void Sprachauswahl_Box_Update_Callback(List<ComboBoxItem> list);
        internal delegate void ShutDown_Callback();
        internal delegate void UpdateTooltipBox_Callback();

        // global variables
        private string tooltip = string.Empty;  
        /// <summary>
        /// Three 128-byte tables read from the config file after the 16-byte Settings block; they
        /// are internal, so other types in the assembly can read them.
        /// </summary>
        internal byte[] MinValues = new byte[128];
        internal byte[] MaxValues = new byte[128];
        internal byte[] FactoryValues = new byte[128];
        /// <summary>
        /// Program settings block; byte 0 holds the language selector index, and 255 means no saved
        /// choice.
        /// </summary>
        private byte[] Settings = new byte[16];
        private byte[] SensorData = new byte[16];

        public MainWindow()
        {
            InitializeComponent();

            // prüfung for debug mode
            if (Environment.GetCommandLineArgs().Contains("DebugMode=CM"))
            {
                // The flag is set before the first DebugOutput call, so the banner lines below
                // also reach DebugDisplay and not only the console.
                DEBUG_MODE = true;
                DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                DebugOutput("Software im Debug-Modus gestartet");
            }
            
            DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
            DebugOutput("Graphical User Interface (\"BasicConnect\")");
            DebugOutput("Softwarestand: " + Version + " vom " + Date);
            DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");

            this.Height = 690;
            this.Width = 1024;

            // hide service panel
            ServicePanel.Width = 0;

            // show default tooltip
            if (CustomerGrid_KWL42.Visibility.Equals(Visibility.Visible))
                SetTooltipBoxText("IconMindestluefterstufe1_KWL42");
            else if (CustomerGrid.Visibility.Equals(Visibility.Visible))
                SetTooltipBoxText("IconFilterwechselService1");
            else
            {
                // Marks that no named tooltip is shown, then loads an empty UTF-8 HTML page into
                // the browser control.
                tooltip = "Default";
                TooltipBox.NavigateToString(
                    "<html>" +
                    "<head>" + "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" />" + "</head>" +
                    "<body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\">" + "</body></html>");
            }

            // Werkseinstellung zurücksetzen nur für Service
            Bt_Werkseinstellung.Visibility = Visibility.Hidden;
            Bt_Betriebsstunden.Visibility = Visibility.Hidden;

            // init
            DebugOutput("Initialisierung...");
            // Every helper gets this window so it can call back into the marshalling methods
            // below.
            virtualCOM = VirtualCOM.Instance(this);
            devicePolling = DevicePolling.Instance(this);
            parameter = Parameter.Instance(this, PARAM_ID);
            language = new Language(this);

            // gui events  
            this.KeyDown += new KeyEventHandler(MainWindow_KeyDown);
            // Closing_Cleanup runs when the window starts to close, and the close can still be
            // cancelled there.
            this.Closing += new System.ComponentModel.CancelEventHandler(Closing_Cleanup);
            this.Loaded += new RoutedEventHandler(MainWindow_Loaded);

            Toggle_Edit_Enabled();
            TooltipBox.Navigate("about:blank");
            
            DebugOutput("...Betriebsbereit");
            DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");

            // start device polling only after initialization is complete
            devicePolling.Start();
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }       

        /// <summary>
        /// Runs once the window is loaded, so the language selector items added by Language are
        /// present before an index is chosen.
        /// </summary>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // language selector "System default" for first start in case nothing will be loaded
            Settings[0] = 255;

            // The config folder lives under the machine-wide application data folder, so all users
            // share one settings file.
            string dir_path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Vallox\BasicConnect\";
            string file_name = @"config.cfg";
            string full_path = dir_path + file_name;

            if (!System.IO.Directory.Exists(dir_path))
                System.IO.Directory.CreateDirectory(dir_path);

            // The FileStream from Create is disposed at once; otherwise the File.Open below would
            // fail because the file is still held open.
            if (!System.IO.File.Exists(full_path))
                System.IO.File.Create(full_path).Dispose();

             // load from file
            try
            {
                // The expected file layout is 400 bytes: 16 bytes of Settings, then FactoryValues,
                // MinValues and MaxValues with 128 bytes each. For a new empty file every Read
                // returns 0 bytes, so the arrays keep their prior contents and Settings[0] stays
                // 255.
                using (System.IO.BinaryReader binReader = new System.IO.BinaryReader(System.IO.File.Open(full_path, System.IO.FileMode.Open)))
                {
                    binReader.Read(Settings, 0, 16);
                    binReader.Read(FactoryValues, 0, 128);
                    binReader.Read(MinValues, 0, 128);
                    binReader.Read(MaxValues, 0, 128);
                    DebugOutput("Die Programm-Einstellungen wurden erfolgreich geladen");
                }
            }
            catch (Exception ex)
            {
                // A read failure is only logged; startup continues with whatever the arrays
                // already hold.
                DebugOutput("Die Programm-Einstellungen konnten nicht geladen werden");
                DebugOutput(ex.Message);
            }

            // The handler is detached while the index is reset to -1, so Sprache_SelectionChanged
            // does not run for the empty selection.
            LanguageSelector.SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(Sprache_SelectionChanged);
            LanguageSelector.SelectedIndex = -1;
            LanguageSelector.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(Sprache_SelectionChanged);

            // read variable to edit and load
            if (Settings[0] != 255)
                LanguageSelector.SelectedIndex = Settings[0];
            else
                for (int i = 0; i < LanguageSelector.Items.Count; i++)
                    if (((ComboBoxItem)LanguageSelector.Items.GetItemAt(i)).Content.Equals("Deutsch"))
                        LanguageSelector.SelectedIndex = i;
            

            // update parameters
            Update_ParamID();
            // Marks that loading and the first language choice have finished.
            _isInitialized = true;
        }

        /// <summary>
        /// Writes a timestamped line to the console and, only in debug mode, appends it to
        /// DebugDisplay. Calls from other threads wait until the UI thread has written the line.
        /// </summary>
        internal void DebugOutput(string text)
        {
            // enable call from outside of this thread
            if (!this.Dispatcher.Thread.ManagedThreadId.Equals(Thread.CurrentThread.ManagedThreadId))
            {
                DebugOutputCallback d = new DebugOutputCallback(DebugOutput);
                this.Dispatcher.Invoke(d, new object[] { text });
                return;
            }

            // write to console
            Console.WriteLine(CM_AUX.DateTime.TimeStamp(true, true) + "  |  " + text);

            // write to gui
            if (!DEBUG_MODE)
                return;

            // The whole display text is rebuilt on every call, so it grows for the whole session.
            StringBuilder sb = new StringBuilder(DebugDisplay.Text);
            sb.Append(CM_AUX.DateTime.TimeStamp(true, true) + "  |  " + text + Environment.NewLine);
            DebugDisplay.Text = sb.ToString();
        }

        /// <summary>
        /// Does nothing but write the log line.
        /// </summary>
        private void Load_Images()
        {
            DebugOutput("Grafiken geladen");
        }       

        /// <summary>
        /// Appends the given items to the language selector and never clears it first, so calling
        /// it twice duplicates the entries. With the handler detached, adding items cannot raise
        /// Sprache_SelectionChanged. An empty list adds nothing and writes no log line.
        /// </summary>
        public void Sprachauswahl_Box_Update(List<ComboBoxItem> list)
        {
            // enable call from outside of this thread
            if (!this.Dispatcher.Thread.ManagedThreadId.Equals(Thread.CurrentThread.ManagedThreadId))
            {
                Sprachauswahl_Box_Update_Callback d = new Sprachauswahl_Box_Update_Callback(Sprachauswahl_Box_Update);
                this.Dispatcher.Invoke(d, new object[] { list });
                return;
            }

            LanguageSelector.SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(Sprache_SelectionChanged);

            if (list.Count != 0)
            {
                foreach (ComboBoxItem item in list)
                    LanguageSelector.Items.Add(item);

                DebugOutput("Sprachauswahl-Liste erstellt");
            }

            LanguageSelector.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(Sprache_SelectionChanged);
        }

        /// <summary>
        /// Shuts the application down on the UI thread, so a background thread can end the program.
        /// </summary>
        private void ShutDown()
        {
            // enable call from outside of this thread
            if (!this.Dispatcher.Thread.ManagedThreadId.Equals(Thread.CurrentThread.ManagedThreadId))
            {
                ShutDown_Callback d = new ShutDown_Callback(ShutDown);
                this.Dispatcher.Invoke(d, new object[] { });
                return;
            }

            Application.Current.Shutdown();
        }

        /// <summary>
        /// Needs at least 5 raw bytes: bytes 0–2 are converted to the hours value and bytes 3–4 to
        /// the minutes value by Integer.BigEndian_Byte_To_Integer. If the minutes value is 150, the
        /// code adds 2 hours and keeps 30 minutes. The results are stored in the fields that
        /// ZeigeBetriebsstunden reuses.
        /// </summary>
        internal void BerechneBetriebsstunden(byte[] Rohwerte)
        {
            if (!this.Dispatcher.Thread.ManagedThreadId.Equals(Thread.CurrentThread.ManagedThreadId))
            {
                BerechneBetriebsstundenCallback d = new BerechneBetriebsstundenCallback(BerechneBetriebsstunden);
                this.Dispatcher.Invoke(d, new object[] { Rohwerte });
                return;
            }


            Betriebsstunden = Integer.BigEndian_Byte_To_Integer(new byte[] { Rohwerte[0], Rohwerte[1], Rohwerte[2] });
            Betriebsminuten = Integer.BigEndian_Byte_To_Integer(new byte[] { Rohwerte[3], Rohwerte[4] });

            if (Betriebsminuten > 59)
            {
                Betriebsstunden += Betriebsminuten / 60;
                Betriebsminuten %= 60;
            }

            // A PARAM_ID below 10 writes to the standard label, and any other value writes to the
            // KWL42 label. Minutes below 10 get a leading zero, so 12 hours and 5 minutes shows as
            // "12:05".
            if (PARAM_ID < 10)
            {
                if (Betriebsminuten > 9)
                {
                    L_Betriebsstunden.Content = (language._LanguageSet.Gesamt_Betriebsstunden_Text + " " + Betriebsstunden + ":" + Betriebsminuten);
                }
                else
                {
                    L_Betriebsstunden.Content = (language._LanguageSet.Gesamt_Betriebsstunden_Text + " " + Betriebsstunden + ":0" + Betriebsminuten);
                }
            }
            else
            {
                if (Betriebsminuten > 9)
                {
                    L_Betriebsstunden_KWL42.Content = (language._LanguageSet.Gesamt_Betriebsstunden_Text + " " + Betriebsstunden + ":" + Betriebsminuten);
                }
                else
                {
                    L_Betriebsstunden_KWL42.Content = (language._LanguageSet.Gesamt_Betriebsstunden_Text + " " + Betriebsstunden + ":0" + Betriebsminuten);
                }
            }
        }
        /// <summary>
        /// Reads the second counter from the same 5-byte layout, but only whole hours are shown. A
        /// minutes value of 125 adds 2 hours, and Betriebsminuten2 itself keeps 125 because it is
        /// not reduced or displayed.
        /// </summary>
        internal void BerechneBetriebsstunden2(byte[] Rohwerte)
        {
            if (!this.Dispatcher.Thread.ManagedThreadId.Equals(Thread.CurrentThread.ManagedThreadId))
            {
                BerechneBetriebsstundenCallback d = new BerechneBetriebsstundenCallback(BerechneBetriebsstunden2);
                this.Dispatcher.Invoke(d, new object[] { Rohwerte });
                return;
            }


            Betriebsstunden2 = Integer.BigEndian_Byte_To_Integer(new byte[] { Rohwerte[0], Rohwerte[1], Rohwerte[2] });
            Betriebsminuten2 = Integer.BigEndian_Byte_To_Integer(new byte[] { Rohwerte[3], Rohwerte[4] });

            if (Betriebsminuten2 > 59)
            {
                Betriebsstunden2 += Betriebsminuten2 / 60;            
            }

            if (PARAM_ID < 10)
            {
                L_Betriebsstunden2.Content = (language._LanguageSet.Betriebsstunden + " " + Betriebsstunden2);
            }
            else
            {
                L_Betriebsstunden2_KWL42.Content = (language._LanguageSet.Betriebsstunden + " " + Betriebsstunden2);
            }
        }

        /// <summary>
        /// Redraws the total-hours label from the values stored by the last BerechneBetriebsstunden
        /// call, using the current language text. No new raw data is needed. The label choice and
        /// the zero padding follow the same rules as the calculating method.
        /// </summary>
        internal void ZeigeBetriebsstunden()
        {
            if (!this.Dispatcher.Thread.ManagedThreadId.Equals(Thread.CurrentThread.ManagedThreadId))
            {
                ZeigeBetriebsstundenCallback d = new ZeigeBetriebsstundenCallback( ZeigeBetriebsstunden );
                this.Dispatcher.Invoke(d, new object[] { });
                return;
            }
            if (PARAM_ID < 10)
            {
                if (Betriebsminuten > 9)
                {
                    L_Betriebsstunden.Content = (language._LanguageSet.Gesamt_Betriebsstunden_Text + " " + Betriebsstunden + ":" + Betriebsminuten);
                }
                else
                {
                    L_Betriebsstunden.Content = (language._LanguageSet.Gesamt_Betriebsstunden_Text + " " + Betriebsstunden + ":0" + Betriebsminuten);
                }
            }
            else
            {
                if (Betriebsminuten > 9)
                {
                    L_Betriebsstunden_KWL42.Content = (language._LanguageSet.Gesamt_Betriebsstunden_Text + " " + Betriebsstunden + ":" + Betriebsminuten);
                }
                else
                {
                    L_Betriebsstunden_KWL42.Content = (language._LanguageSet.Gesamt_Betriebsstunden_Text + " " + Betriebsstunden + ":0" + Betriebsminuten);
                }
            }
        }
        /// <summary>
        /// Redraws the second hours label from the stored Betriebsstunden2 with the current
        /// language text, choosing the standard or KWL42 label by PARAM_ID as
        /// BerechneBetriebsstunden2 does.
        /// </summary>
        internal void ZeigeBetriebsstunden2()
        {
            if (!this.Dispatcher.Thread.ManagedThreadId.Equals(Thread.CurrentThread.ManagedThreadId))
            {
                ZeigeBetriebsstundenCallback d = new ZeigeBetriebsstundenCallback(ZeigeBetriebsstunden2);
                this.Dispatcher.Invoke(d, new object[] { });
                return;
            }
            if (PARAM_ID < 10)
            {
                L_Betriebsstunden2.Content = (language._LanguageSet.Betriebsstunden + " " + Betriebsstunden2);
            }
            else
            {
                L_Betriebsstunden2_KWL42.Content = (language._LanguageSet.Betriebsstunden + " " + Betriebsstunden2);
            }
        }
    }
}
