/*
 * Drives the control unit over a serial port. Each public request method builds a telegram with
 * Telegramm_Erstellen and passes it to Senden, which stores the matching evaluation callback and
 * the send time under Sperre, then writes the bytes. Port_DataReceived runs on the port's event
 * thread: it feeds the received bytes into the shared Empfangspuffer and gives each complete
 * telegram to Auswerten, which hands it to the stored callback on the window's dispatcher thread.
 * Only one request is pending at a time: a new Senden replaces the previous callback and clears
 * the buffer, and the first complete answer uses up the callback. CreatePort must run before
 * OpenPort, and ClosePort and DeletePort discard any pending request.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace KWL_45_MIVIREN
{
    /*
     *  Virtueller COM-Port des Bedienteils (USB, VID_04D8&PID_F1A7).
     *  Sendet die Anfragen und gibt jede vollständige Antwort an die Auswertung der anhängigen Anfrage.
     *  Telegrammaufbau: VirtualCOM.Telegramm.cs
     */
    partial class VirtualCOM
    {
        #region Konstanten
        // Porteinstellungen
        private const int BAUDRATE = 9600;
        private const int DATENBITS = 8;
        private const Parity PARITAET = Parity.None;
        private const StopBits STOPPBITS = StopBits.One;
        private const Handshake HANDSHAKE = Handshake.None;
        private const int PORT_TIMEOUT_MS = 500;        // Lese-/Schreib-Timeout
        /// <summary>
        /// This limit only affects IsBusy. The callback is not cleared when it expires, so an
        /// answer that arrives late is still evaluated unless a newer request has replaced the
        /// callback.
        /// </summary>
        private const int ANTWORT_TIMEOUT_MS = 300;     // so lange gilt eine Anfrage als anhängig (IsBusy)

        // Befehlscodes (Byte 1). 50/51 wie Enums.ParameterChange ACK50/ACK51, die übrigen sind Annahme dieses Programms.
        private const byte CMD_LESEN = 50;                          // Daten: Adresse, ParameterID
        private const byte CMD_SCHREIBEN = 51;                      // Daten: Adresse, ParameterID, Wert
        private const byte CMD_PARAM_ID = 52;                       // keine Daten
        private const byte CMD_BETRIEBSSTUNDEN = 53;                // Daten: 0, Zähler (0 = Betriebsstunden, 1 = Betriebsstunden2)
        private const byte CMD_BETRIEBSSTUNDEN_LOESCHEN = 54;       // Daten: 0, Zähler (1 = Betriebsstunden2)
        private const byte CMD_SOFTWAREVERSION = 55;                // keine Daten
        private const byte CMD_SENSORDATEN = 56;                    // keine Daten
        private const byte CMD_ANMELDEN_CUSTOMER = 60;              // keine Daten
        private const byte CMD_ANMELDEN_SERVICE = 61;               // keine Daten
        private const byte CMD_PIN_SPERREN = 62;                    // Daten: PIN, 4 ASCII-Ziffern
        private const byte CMD_PIN_ENTSPERREN = 63;                 // Daten: PIN, 4 ASCII-Ziffern

        private const byte ZAEHLER_BETRIEBSSTUNDEN = 0;
        internal const byte ZAEHLER_BETRIEBSSTUNDEN2 = 1;

        // Status in Byte 3 der Antwort. Auf Sperren/Entsperren meldet das Bedienteil seinen neuen Zustand (249 = gesperrt).
        internal const byte STATUS_NICHT_ANGEMELDET = 241;
        internal const byte STATUS_ERLEDIGT = 244;
        internal const byte STATUS_PIN_GESPERRT = 249;
        #endregion

        #region Variablen / Konstruktor
        /// <summary>
        /// Used for log output, for its Dispatcher and for the PIN state and button updates in
        /// AuswertungPIN.
        /// </summary>
        private MainWindow HWND;
        private SerialPort Port;

        /// <summary>
        /// Guards Puffer, AnhaengigeAuswertung and Sendezeit, because the sending thread and the
        /// port's receive thread both use them.
        /// </summary>
        private readonly object Sperre = new object();
        private readonly Empfangspuffer Puffer = new Empfangspuffer();
        /// <summary>
        /// Null means no request is waiting. Auswerten takes the callback and clears it in one
        /// locked step, so each request is evaluated at most once.
        /// </summary>
        private Action<byte[]> AnhaengigeAuswertung;
        private System.DateTime Sendezeit;

        public bool Transmitting;
        public bool ServiceAccess;
        public bool ReadSensorEnable;
        public System.DateTime LastSensorRead;

        private static VirtualCOM _Instance = null;

        private VirtualCOM(MainWindow hwnd)
        {
            HWND = hwnd;
        }

        /// <summary>
        /// Only the window passed on the first call is stored. Later calls return the same instance
        /// and ignore their argument.
        /// </summary>
        public static VirtualCOM Instance(MainWindow hwnd)
        {
            if (_Instance == null)
            {
                _Instance = new VirtualCOM(hwnd);
            }

            return _Instance;
        }

        // Erst nach Instance(MainWindow) (MainWindow-Konstruktor) aufrufen.
        public static VirtualCOM Instance()
        {
            // Returns null until Instance(MainWindow) has run once.
            return _Instance;
        }
        #endregion

        #region Port
        public void CreatePort(string comPort)
        {
            try
            {
                // If the SerialPort constructor throws an ArgumentException, Port stays null,
                // IsExistant reports false and OpenPort returns at once.
                Port = new SerialPort(comPort, BAUDRATE, PARITAET, DATENBITS, STOPPBITS);
                Port.Handshake = HANDSHAKE;
                Port.ReadTimeout = PORT_TIMEOUT_MS;
                Port.WriteTimeout = PORT_TIMEOUT_MS;
                Port.DataReceived += Port_DataReceived;
            }
            catch (ArgumentException ex)
            {
                HWND.DebugOutput("KWL_Port " + comPort + " ungültig: " + ex.Message);
                Port = null;
            }
        }

        public bool IsExistant()
        {
            return Port != null;
        }

        public void OpenPort()
        {
            if (Port == null || Port.IsOpen)
            {
                return;
            }

            try
            {
                Port.Open();
                // Drops bytes that arrived before the port was opened. AnfrageBeenden then removes
                // any earlier callback, so an old request is never paired with a new answer.
                Port.DiscardInBuffer();
                AnfrageBeenden();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is InvalidOperationException || ex is ArgumentException)
            {
                HWND.DebugOutput("KWL_Port " + Port.PortName + " konnte nicht geöffnet werden: " + ex.Message);
            }
        }

        public bool IsOpen()
        {
            // Reads the field once, so a DeletePort on another thread cannot set it to null
            // between the null check and IsOpen.
            SerialPort port = Port;
            return port != null && port.IsOpen;
        }

        public void ClosePort()
        {
            if (Port == null)
            {
                return;
            }

            try
            {
                Port.Close();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                HWND.DebugOutput("KWL_Port konnte nicht geschlossen werden: " + ex.Message);
            }
            // Runs even if Close threw, so no request stays pending for a closed port.
            AnfrageBeenden();
        }

        public void DeletePort()
        {
            if (Port == null)
            {
                return;
            }

            // Detached before disposing, so this object gets no further data events from the
            // discarded port.
            Port.DataReceived -= Port_DataReceived;
            try
            {
                Port.Dispose();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // Bedienteil bereits abgesteckt: Objekt trotzdem verwerfen.
            }
            Port = null;
            AnfrageBeenden();
        }
        #endregion

        #region Anfragen
        // true, solange eine Anfrage auf ihre Antwort wartet (höchstens ANTWORT_TIMEOUT_MS lang).
        public bool IsBusy()
        {
            lock (Sperre)
            {
                // For example, with a request sent at time t this is true until t + 300 ms and
                // false afterwards, even though the callback may still be set.
                return AnhaengigeAuswertung != null && (System.DateTime.Now - Sendezeit).TotalMilliseconds < ANTWORT_TIMEOUT_MS;
            }
        }

        public void AnmeldenCustomer()
        {
            Senden(Telegramm_Erstellen(CMD_ANMELDEN_CUSTOMER), t => AuswertungAnmelden(t, "Customer"));
        }

        public void AnmeldenService()
        {
            Senden(Telegramm_Erstellen(CMD_ANMELDEN_SERVICE), t => AuswertungAnmelden(t, "Service"));
        }

        public void Parameter_GetID()
        {
            Senden(Telegramm_Erstellen(CMD_PARAM_ID), t => Parameter.Instance().AuswertungParamId(t));
        }

        public void Parameter_Lesen(byte id, byte adresse)
        {
            // The telegram carries the address before the id, which is the reverse of the
            // parameter order. For example, Parameter_Lesen(13, 17) sends [5, 50, 17, 13, 85],
            // where 85 = 5 + 50 + 17 + 13.
            Senden(Telegramm_Erstellen(CMD_LESEN, adresse, id), t => Parameter.Instance().AuswertungLesen(t));
        }

        public void Parameter_Schreiben(byte id, byte adresse, byte wert)
        {
            // For example, Parameter_Schreiben(13, 17, 40) sends [6, 51, 17, 13, 40, 127].
            Senden(Telegramm_Erstellen(CMD_SCHREIBEN, adresse, id, wert), t => Parameter.Instance().AuswertungSchreiben(t));
        }

        // Aufruf aus dem Polling: nicht während einer Übertragung, sonst nähme die Sensorauswertung deren Antwort
        // (und setzt Transmitting zurück).
        public void Sensor_Lesen()
        {
            if (Transmitting || IsBusy())
            {
                return;
            }

            Senden(Telegramm_Erstellen(CMD_SENSORDATEN), t => Parameter.Instance().Auswertung_Sensordaten(HWND, t));
        }

        public void BetriebsstundenErfassen()
        {
            // Both counters use the same command and the same evaluation. Only the last data byte
            // selects the counter.
            Senden(Telegramm_Erstellen(CMD_BETRIEBSSTUNDEN, 0, ZAEHLER_BETRIEBSSTUNDEN), t => Parameter.Instance().AuswertungBetriebsstunden(t));
        }

        public void Betriebsstunden2Erfassen()
        {
            Senden(Telegramm_Erstellen(CMD_BETRIEBSSTUNDEN, 0, ZAEHLER_BETRIEBSSTUNDEN2), t => Parameter.Instance().AuswertungBetriebsstunden(t));
        }

        public void Betriebsstunden2Loeschen()
        {
            Senden(Telegramm_Erstellen(CMD_BETRIEBSSTUNDEN_LOESCHEN, 0, ZAEHLER_BETRIEBSSTUNDEN2), t => Parameter.Instance().AuswertungBetriebsstundenLoeschen(t));
        }

        public void SoftwareVersionErfassen()
        {
            Senden(Telegramm_Erstellen(CMD_SOFTWAREVERSION), t => Parameter.Instance().AuswertungSoftwareVersion(t));
        }

        public void MIVIREN_Sperren(string pin)
        {
            // The PIN goes as its ASCII bytes. For example, "1234" gives [7, 62, 49, 50, 51, 52,
            // 15], because 7 + 62 + 49 + 50 + 51 + 52 = 271 and 271 mod 256 = 15.
            Senden(Telegramm_Erstellen(CMD_PIN_SPERREN, Encoding.ASCII.GetBytes(pin)), AuswertungPIN);
        }

        public void MIVIREN_Entsperren(string pin)
        {
            Senden(Telegramm_Erstellen(CMD_PIN_ENTSPERREN, Encoding.ASCII.GetBytes(pin)), AuswertungPIN);
        }

        private void Senden(byte[] telegramm, Action<byte[]> auswertung)
        {
            SerialPort port = Port;
            // When the port is not open, no callback is stored, so IsBusy stays unchanged.
            if (port == null || !port.IsOpen)
            {
                HWND.DebugOutput("KWL_Port nicht verbunden: Anfrage " + telegramm[1] + " nicht gesendet");
                return;
            }

            // Alte Reste verwerfen, die Antwort gehört zu dieser Anfrage.
            lock (Sperre)
            {
                Puffer.Leeren();
                AnhaengigeAuswertung = auswertung;
                // Starts the IsBusy window.
                Sendezeit = System.DateTime.Now;
            }

            // The callback is already stored at this point, so an answer that arrives on the
            // receive thread before Write returns still finds it. The write is done outside the
            // lock.
            try
            {
                port.Write(telegramm, 0, telegramm.Length);
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException || ex is TimeoutException)
            {
                // Clears the callback, so after a failed write IsBusy is false at once.
                AnfrageBeenden();
                HWND.DebugOutput("Anfrage " + telegramm[1] + " konnte nicht gesendet werden: " + ex.Message);
            }
        }

        private void AnfrageBeenden()
        {
            lock (Sperre)
            {
                Puffer.Leeren();
                AnhaengigeAuswertung = null;
            }
        }
        #endregion

        #region Empfang / Auswertung
        /// <summary>
        /// SerialPort raises this event on a secondary thread, not on the window thread.
        /// </summary>
        private void Port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort port = (SerialPort)sender;
            System.Collections.Generic.List<byte[]> telegramme;

            try
            {
                byte[] daten = new byte[port.BytesToRead];
                // Read can return fewer bytes than requested, so only the anzahl bytes actually
                // read are added to the buffer.
                int anzahl = port.Read(daten, 0, daten.Length);
                lock (Sperre)
                {
                    // Locked because Senden and AnfrageBeenden clear the same buffer from other
                    // threads.
                    telegramme = Puffer.Hinzufuegen(daten, anzahl);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException || ex is TimeoutException)
            {
                // Port wurde inzwischen geschlossen oder abgesteckt.
                return;
            }

            // The callbacks are handed on outside the lock.
            foreach (byte[] telegramm in telegramme)
            {
                Auswerten(telegramm);
            }
        }

        /// <summary>
        /// Because the first telegram clears the callback, a second complete telegram from the same
        /// read is logged and discarded as an answer without a request.
        /// </summary>
        private void Auswerten(byte[] telegramm)
        {
            Action<byte[]> auswertung;
            lock (Sperre)
            {
                auswertung = AnhaengigeAuswertung;
                AnhaengigeAuswertung = null;
            }

            if (auswertung == null)
            {
                HWND.DebugOutput("Antwort ohne Anfrage verworfen (Befehl " + telegramm[1] + ")");
                return;
            }

            // Auswertung im Fenster-Thread: bei einem Wechsel der Parameter-ID legt sie neue Parameter an,
            // deren DispatcherTimer nur dort laufen. Eine Ausnahme darin würde das Programm beenden
            // (z.B. Fehlerantwort an die Betriebsstunden-Auswertung).
            HWND.Dispatcher.BeginInvoke(new Action(() =>
            {
                // BeginInvoke returns at once, so the receive thread does not wait for the
                // evaluation to finish.
                try
                {
                    auswertung(telegramm);
                }
                catch (Exception ex)
                {
                    HWND.DebugOutput("Fehler bei der Auswertung der Antwort (Befehl " + telegramm[1] + "): " + ex.Message);
                }
            }));
        }

        /// <summary>
        /// Reads the status in byte 3 and only writes log entries. No state changes here.
        /// </summary>
        private void AuswertungAnmelden(byte[] telegramm, string ebene)
        {
            if (!Checksumme_Pruefen(telegramm))
            {
                HWND.DebugOutput("Anmeldung " + ebene + ": Checksumme falsch");
            }
            else if (telegramm[3] == STATUS_ERLEDIGT)
            {
                HWND.DebugOutput("Anmeldung " + ebene + " erfolgreich");
            }
            else if (telegramm[3] == STATUS_NICHT_ANGEMELDET)
            {
                HWND.DebugOutput("Anmeldung " + ebene + " abgelehnt");
            }
            else
            {
                HWND.DebugOutput("Anmeldung " + ebene + ": Fehlercode: " + telegramm[3].ToString());
            }
        }

        /// <summary>
        /// After the checksum and login checks, any status counts as the new lock state: 249 means
        /// locked, and every other value means unlocked. The window's PIN and button states are
        /// then updated.
        /// </summary>
        private void AuswertungPIN(byte[] telegramm)
        {
            if (!Checksumme_Pruefen(telegramm))
            {
                HWND.DebugOutput("PIN: Checksumme falsch");
                return;
            }
            if (telegramm[3] == STATUS_NICHT_ANGEMELDET)
            {
                HWND.DebugOutput("PIN: Nicht angemeldet");
                return;
            }

            HWND.PINLocked = telegramm[3] == STATUS_PIN_GESPERRT;
            HWND.DebugOutput(HWND.PINLocked ? "Bedienteil per PIN gesperrt" : "Bedienteil entsperrt");
            HWND.PIN_Toggle();
            HWND.Buttons_Toggle();
        }
        #endregion
    }
}
