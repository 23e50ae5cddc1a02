using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using System.Threading;
using CM_USB.USB;

namespace KWL_45_MIVIREN
{
    /// <summary>
    /// Watches for the single USB serial adapter matching VID and PID. It creates, opens, closes or
    /// deletes the shared VirtualCOM port object to match, logs the device in, and refreshes the
    /// main window buttons. One instance per process comes from Instance; the timer state and flags
    /// are static.
    /// </summary>
    class DevicePolling
    {
        #region Variablen / Konstruktor
        static string VID = "VID_04D8";
        static string PID = "PID_F1A7";

        MainWindow HWND;
        DispatcherTimer Polling_Timer;
        VirtualCOM virtualCOM;

        static int Intervall = 300;
        /// <summary>
        /// Running_Flag alone decides whether a finished check re-arms the timer. Start sets it,
        /// Stop clears it, and every exit of StateCheckUSB reads it under Polling_Sperre.
        /// </summary>
        static Boolean Running_Flag = false;
        /// <summary>
        /// Once set, Start never calls Init again, so the timer and its Tick handler are created
        /// only once.
        /// </summary>
        static Boolean Initialized_Flag = false;
        // Stop und das Wiederanlaufen des Timers im Polling-Thread schließen einander aus
        static readonly object Polling_Sperre = new object();

        /// <summary>
        /// Read on every connect to choose between the service and the customer login. Changing it
        /// affects only the next open or reopen, not a port that is already logged in.
        /// </summary>
        public Boolean ServiceAccess;
        /// <summary>
        /// Bounds every retry loop. Reopening an existing port tries at most 10 opens. Creating
        /// tries up to 10 creations, and the first creation that succeeds gets up to 10 opens, so a
        /// single check can make up to 10 create calls plus 10 open calls.
        /// </summary>
        int MaxTries = 10;

        static DevicePolling _Instance = null;
        #endregion

        #region Methoden
        /// <summary>
        /// Takes the shared VirtualCOM instance once. All later port operations in this class go
        /// through that one object.
        /// </summary>
        private DevicePolling(MainWindow hwnd)
        {
            HWND = hwnd;
            virtualCOM = VirtualCOM.Instance();
        }

        /// <summary>
        /// The hwnd argument is used only on the very first call. Later calls return the existing
        /// instance bound to the original window, whatever window they pass.
        /// </summary>
        public static DevicePolling Instance(MainWindow hwnd)
        {
            if (_Instance == null)
            {
                _Instance = new DevicePolling(hwnd);
            }

            return _Instance;
        }

        /// <summary>
        /// A DispatcherTimer binds to the dispatcher of the thread that creates it, so Init must
        /// run on the UI thread for Tick to arrive there. Each Init call attaches the handler to a
        /// new timer.
        /// </summary>
        internal void Init()
        {
            Polling_Timer = new DispatcherTimer();
            Polling_Timer.Interval = new TimeSpan(0, 0, 0, 0, Intervall);
            Polling_Timer.Tick += Polling_Timer_Elapsed;
            Initialized_Flag = true;
        }

        /// <summary>
        /// Safe to call before Init: the timer is created on first use. Stop followed by Start
        /// reuses the same timer.
        /// </summary>
        internal void Start()
        {
            HWND.DebugOutput("USB-Geräte-Polling gestartet");

            // im Falle, dass der Timer noch nicht initialisiert ist, pollen runterladen.
            if (!Initialized_Flag)
            {
                Init();
            }

            // Set before the timer starts, so the first check that finishes already sees the flag
            // and re-arms the timer.
            Running_Flag = true;
            Polling_Timer.Start();
        }

        /// <summary>
        /// The flag and the timer change together under the same lock the check threads use to
        /// re-arm. A check ending concurrently therefore either re-arms first and is then stopped
        /// here, or sees the cleared flag. It cannot restart polling after Stop returns. A check
        /// already in progress still finishes its port work.
        /// </summary>
        internal void Stop()
        {
            HWND.DebugOutput("USB-Geräte-Polling gestoppt");
            lock (Polling_Sperre)
            {
                Running_Flag = false;
                Polling_Timer.Stop();
            }
        }

        /// <summary>
        /// Runs on a worker thread, started once per tick. With 0 adapters any port object is torn
        /// down. With exactly 1 the port is kept, reopened or created and logged in. With more than
        /// 1 any port is torn down as a conflict. Every path ends by re-arming the timer under the
        /// lock, but only if Running_Flag is still set.
        /// </summary>
        private void StateCheckUSB()
        {
            // Stopping first keeps further ticks from starting extra check threads while this one
            // sleeps and retries. The timer only comes back at one of the exits below.
            Polling_Timer.Stop();

            // Count is read right away, so the lookup has to return a list, possibly empty.
            List<USBDeviceInfo> devices = CM_USB.V_COM.Get_COM_Device_By_ID(VID + "&" + PID);

            // Doppelte COM-Ports entfernen. (Keine Ahnung - Windows ist Windows...)
            if (devices.Count > 1)
            {
                // Walks backwards so that RemoveAt does not shift entries not yet visited. Entries
                // are compared only against the first one. For example, [COM3, COM3, COM4] becomes
                // [COM3, COM4], which still counts as 2 and goes to the conflict branch.
                for (int i = devices.Count - 1; i > 0; i--)
                {
                    if (devices[0].ComPort == devices[i].ComPort)
                    {
                        devices.RemoveAt(i);
                    }
                }
            }

            // From here the count is the number of entries whose COM port differs from the first
            // one, plus that first one.
            switch (devices.Count)
            {
                // Kein RS232-Adapter im System erkannt.
                case 0:

                    // Keines anhängig.
                    if (virtualCOM.IsExistant())
                    {
                        // Logged before the teardown, so the message appears even if closing the
                        // port fails.
                        HWND.DebugOutput("Bedienteil entfernt! KWL_Port wird zwangsweise getrennt!");
                        // Falls noch aktives COM-Port-Objekt anhängig ist.
                        if (virtualCOM.IsOpen())
                        {
                            // Closes the port before DeletePort, so the object is never deleted
                            // while still open.
                            virtualCOM.ClosePort();
                        }

                        virtualCOM.DeletePort();
                    }

                    // Refreshed even when no port object existed, so the buttons follow the
                    // disconnected state on every tick.
                    HWND.Buttons_Toggle();

                    break;

                // Ein RS232-Adapter im System erkannt. Alles OK hier -> Öffnen bzw. prüfen
                case 1:
                    // Three cases with one adapter. If the object exists and is open, only
                    // housekeeping is done. If it exists but is closed, it is reopened. If there
                    // is no object, one is created on the adapter's COM port.
                    if (virtualCOM.IsExistant())
                    {
                        if (virtualCOM.IsOpen())
                        {
                            // Comport ist noch gültig und offen. Das Polling ist aktuell unnötig.
                            HWND.Buttons_Toggle();

                            // Live-Lesen starten:
                            if (virtualCOM.ReadSensorEnable)
                            {
                                // 50,000,000 ticks at 100 ns each is 5 s. A sensor read happens at
                                // most once every 5 seconds, and only while ReadSensorEnable is
                                // set.
                                if ((DateTime.Now - virtualCOM.LastSensorRead).Ticks > 50000000)    // alle 5 Sekunden.
                                {
                                    virtualCOM.Sensor_Lesen();
                                    // Stamped after Sensor_Lesen returns, so the 5 s gap counts
                                    // from the end of the previous read, not from its start.
                                    virtualCOM.LastSensorRead = DateTime.Now;

                                }
                            }

                            // Polling durch "Running-Flag" aktiv gehalten?
                            lock (Polling_Sperre)
                            {
                                if (Running_Flag)
                                {
                                    Polling_Timer.Start();
                                }
                            }

                            // This early return skips the shared re-arm at the end of the method.
                            // That is why every return path here re-arms the timer itself just
                            // before returning.
                            return;
                        }
                        else
                        {
                            // The port object survived an unplug and replug, so it is only
                            // reopened. There is no creation step here, and after MaxTries failed
                            // opens the check gives up until the next tick.
                            for (int i = 0; i < MaxTries; i++)
                            {
                                HWND.DebugOutput("KWL_Port verbinden... (Versuch " + (i + 1) + ")");

                                // Comport ist abgesteckt und neu angesteckt worden. Nur öffnen...
                                virtualCOM.OpenPort();

                                if (virtualCOM.IsOpen())
                                {
                                    // In this branch the buttons are refreshed right after the
                                    // open, before the login. In the creation branch they are
                                    // refreshed only after the parameter ID has been read.
                                    HWND.Buttons_Toggle();

                                    // Software bei Bedienteil anmelden:
                                    HWND.DebugOutput("KWL_Port verbunden.");
                                    HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                                    HWND.DebugOutput("Software am Bedienteil anmelden");

                                    // The login type follows ServiceAccess as it is at this
                                    // moment. Each reconnect logs in again.
                                    if (ServiceAccess)
                                    {
                                        virtualCOM.AnmeldenService();
                                    }
                                    else
                                    {
                                        virtualCOM.AnmeldenCustomer();
                                    }

                                    // Zeit zur Berarbeitung geben (Bedienteil hat so seine Probleme...)
                                    Thread.Sleep(300);

                                    // ID des Bedienteils holen (Überprüfung der Lizenz des Bedienteils).
                                    Parameter.Instance().ParameterIdLesen();

                                    // Zeit geben, bis COM_verarbeitet geleert werden kann.
                                    Thread.Sleep(50);

                                    // Polling durch "Running-Flag" aktiv gehalten?
                                    lock (Polling_Sperre)
                                    {
                                        if (Running_Flag)
                                        {
                                            Polling_Timer.Start();
                                        }
                                    }

                                    // Funktion beenden.
                                    return;
                                }

                                // else: Entweder ist eine Lücke in den Netzkanälen des RS232-Adapters oder das STP#-Protokoll der KWL ist hakelig. Also nochmal.

                            }

                            // Falls es nicht geklappt hat (Sollte und darf, wegen des "return" mehrmals nur vorkommen, wenn wirklich der Port nicht geht)
                            // --------------------------------------------------
                            PortConnectionErrorService();

                            // Reached only after all 10 opens have failed, because every
                            // successful open returns from inside the loop.
                            HWND.DebugOutput("KWL_Port konnte nicht verbunden werden!");

                            // Die vergangenen 10 Versuche haben nichts genützt... buttons aus.
                            HWND.Buttons_Toggle();

                            // Polling durch "Running-Flag" aktiv gehalten?
                            lock (Polling_Sperre)
                            {
                                if (Running_Flag)
                                {
                                    Polling_Timer.Start();
                                }
                            }

                            return;
                        }
                    }
                    else
                    {
                        // Creates the object on the first adapter's COM port, which after
                        // deduplication is the only one. The creation is retried only while
                        // IsExistant still reports no object.
                        for (int i = 0; i < MaxTries; i++)
                        {
                            HWND.DebugOutput("KWL_Port Objekt erzeugen... (Versuch " + (i + 1) + ")");
                            // Comport ist nicht existent, neu erzeugen, öffnen...
                            virtualCOM.CreatePort(devices.First().ComPort);

                            // Success is judged by IsExistant afterwards, not by a return value
                            // from CreatePort.
                            if (virtualCOM.IsExistant())
                            {
                                HWND.DebugOutput("KWL_Port Objekt erzeugt.");

                                // The opens use their own counter j. If all of them fail, the
                                // method returns below without going back to the creation loop, so
                                // a failed open never leads to another CreatePort in the same
                                // check.
                                for (int j = 0; j < MaxTries; j++)
                                {

                                    HWND.DebugOutput("KWL_Port verbinden... (Versuch " + (j + 1) + ")");
                                    virtualCOM.OpenPort();

                                    if (virtualCOM.IsOpen())
                                    {
                                        HWND.DebugOutput("KWL_Port verbunden.");

                                        // Software bei Bedienteil anmelden:
                                        HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                                        HWND.DebugOutput("Software am Bedienteil anmelden");

                                        if (ServiceAccess)
                                        {
                                            virtualCOM.AnmeldenService();
                                        }
                                        else
                                        {
                                            virtualCOM.AnmeldenCustomer();
                                        }

                                        // Zeit zur Berarbeitung geben (Bedienteil hat so seine Probleme...)
                                        Thread.Sleep(300);

                                        // ID des Bedienteils holen (Überprüfung der Lizenz des Bedienteils).
                                        HWND.DebugOutput("ParameterID des Bedienteils abgleichen");
                                        Parameter.Instance().ParameterIdLesen();

                                        // Zeit geben, bis COM_verarbeitet geleert werden kann.
                                        Thread.Sleep(50);

                                        // In this branch the buttons are enabled only after the
                                        // login, the 300 ms pause, the ID read and the 50 ms
                                        // pause. The UI therefore waits about 350 ms longer than
                                        // the open alone.
                                        HWND.Buttons_Toggle();

                                        // Polling durch "Running-Flag" aktiv gehalten?
                                        lock (Polling_Sperre)
                                        {
                                            if (Running_Flag)
                                            {
                                                Polling_Timer.Start();
                                            }
                                        }

                                        // Funktion beenden.
                                        return;
                                    }

                                    // else: Entweder ist eine Lücke in den Netzkanälen des RS232-Adapters oder das STP#-Protokoll der KWL ist hakelig. Also nochmal.

                                }

                                // Falls es nicht geklappt hat (Sollte und darf, wegen des "return" mehrmals nur vorkommen, wenn wirklich der Port nicht geht)
                                // --------------------------------------------------
                                PortConnectionErrorService();
                                // After 10 failed opens on a new object, the object is kept. The
                                // next tick sees it as existing but closed and takes the reopen
                                // branch.
                                HWND.DebugOutput("KWL_Port konnte nicht verbunden werden!");

                                HWND.Buttons_Toggle();

                                // Polling durch "Running-Flag" aktiv gehalten?
                                lock (Polling_Sperre)
                                {
                                    if (Running_Flag)
                                    {
                                        Polling_Timer.Start();
                                    }
                                }

                                // Funktion beenden.
                                return;
                            }

                            // else: Entweder ist eine Lücke in den Netzkanälen des RS232-Adapters oder das STP#-Protokoll der KWL ist hakelig. Also nochmal.
                        }

                        // Falls es nicht geklappt hat (Sollte und darf, wegen des "return" mehrmals nur vorkommen, wenn wirklich der Port nicht geht)
                        // --------------------------------------------------
                        PortObjectErrorService();
                        // Reached only after 10 creation attempts in which IsExistant never became
                        // true.
                        HWND.DebugOutput("KWL_Port Objekt konnte nicht erzeugt werden!");

                        HWND.Buttons_Toggle();

                        // Polling durch "Running-Flag" aktiv gehalten?
                        lock (Polling_Sperre)
                        {
                            if (Running_Flag)
                            {
                                Polling_Timer.Start();
                            }
                        }

                        // Funktion beenden.
                        return;
                    }

                // Mehrere RS232-Adapter im System erkannt.
                default:

                    // Keines anhängig.
                    if (virtualCOM.IsExistant())
                    {
                        // With more than one adapter, any existing port is closed and deleted, the
                        // same teardown as in case 0. Nothing is opened until a single adapter
                        // remains.
                        HWND.DebugOutput("Gerätekonflikt! KWL_Port wird zwangsweise getrennt!");
                        HWND.DebugOutput("Alle Bedienteile trennen und nur ein Bedienteil anschließen!");

                        // Falls noch aktives COM-Port-Objekt anhängig ist.
                        if (virtualCOM.IsOpen())
                        {
                            virtualCOM.ClosePort();
                        }

                        // DeletePort runs whether or not the port was open, so after a conflict
                        // the object is always gone and the next single-adapter check goes through
                        // creation.
                        virtualCOM.DeletePort();
                    }

                    HWND.Buttons_Toggle();

                    break;
            }


            // Polling anhalten wenn 'Running_Flag' == false...
            lock (Polling_Sperre)
            {
                // The shared re-arm for case 0 and for the conflict case, which leave the switch
                // with break instead of return.
                if (Running_Flag)
                {
                    Polling_Timer.Start();
                }
            }


        }

        /// <summary>
        /// Writes only to the console. The message in the main window's debug output comes from the
        /// caller's next line.
        /// </summary>
        private void PortObjectErrorService()
        {
            Console.WriteLine("Fehler beim Erzeugen des SerialPort Objekts");
        }

        /// <summary>
        /// Writes only to the console. The caller writes its own line to the main window's debug
        /// output.
        /// </summary>
        private void PortConnectionErrorService()
        {
            Console.WriteLine("Fehler beim Verbinden des COM Ports");
        }

        #endregion

        #region Ereignisse
        /// <summary>
        /// Runs on the dispatcher thread. A new thread per tick keeps the Thread.Sleep calls (350
        /// ms per successful login) and the up to 20 port operations per check off the UI thread.
        /// </summary>
        private void Polling_Timer_Elapsed(object sender, EventArgs e)
        {
            // New threads are foreground threads by default, so a check that is still retrying
            // keeps the process alive until it finishes.
            Thread thrStateCheck = new Thread(new ThreadStart(StateCheckUSB));
            thrStateCheck.Start();
        }
        #endregion
    }
}
