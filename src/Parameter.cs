/*
 * Keeps the parameter tables of one device parameter set and moves them to and from the device
 * through the VirtualCOM singleton. The constructor chooses a table layout by PARAM_ID, and
 * Instance(hwnd, id) rebuilds the shared object whenever a different ID is requested. The
 * Bedienteil* methods block their thread: for each request they set a pending flag, start a
 * DispatcherTimer, send, and poll the flag every few milliseconds. The Auswertung* methods check
 * reply length, a modulo-256 byte sum and the echoed ID before clearing that flag. For parameter
 * reads and writes, a timeout resends instead, and after three sends the retry methods set
 * CancelFlag, which ends the polling loops.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace KWL_45_MIVIREN
{
    /// <summary>
    /// The pending flags, retry counters and CancelFlag below are shared by three kinds of code:
    /// the polling loops in the Bedienteil* methods, the Auswertung* reply evaluators and the timer
    /// Tick handlers. There is one flag set for reads and one for writes. Only one read sequence
    /// and one write sequence can therefore be tracked at a time, and each piece of code relies on
    /// the others to set or clear these flags.
    /// </summary>
    class Parameter
    {
        /// <summary>
        /// Main window that receives all debug output, progress updates, lock flags and the merged
        /// Min, Max and Factory arrays. Only the full constructor sets it. In an object created by
        /// the parameterless constructor it stays null.
        /// </summary>
        private MainWindow HWND;
        /// <summary>
        /// Customer table. Each entry's Adresse is the device address sent in read and write
        /// requests. A completed read overwrites Wert, Min, Max and Factory of the matching entries
        /// in place. The entries must be unique per address, because the lookups below act on every
        /// match. The table is null when the constructor rejects the ID.
        /// </summary>
        internal List<Param> ParameterList;
        /// <summary>
        /// Service table. Reads, writes and retries use it instead of ParameterList whenever
        /// VirtualCOM reports ServiceAccess. The PARAM_ID 1 layout never creates it, so it stays
        /// null there.
        /// </summary>
        internal List<Param> ParameterListService;
        /// <summary>
        /// Deep copy made by BackupParameterListService. It stays null until that method runs, and
        /// while it is null RestoreParameterListService changes nothing.
        /// </summary>
        internal List<Param> ParameterListServiceBackup;
        internal List<Param> FactoryDefault;
        /// <summary>
        /// Collects one Param per accepted read reply during BedienteilLesen. The list is created
        /// when the parameter phase starts and set back to null after its contents have been merged
        /// into the active table.
        /// </summary>
        internal List<Param> RX_Temp;
        internal List<Param> TX_Temp;
        private List<string> ExcludeWriting;
        /// <summary>
        /// When true, the next BedienteilLesen that reaches the merge step stores each received
        /// factory byte in Wert instead of the received current value. That step then sets the flag
        /// back to false, so the behaviour lasts for one read only.
        /// </summary>
        internal bool Default;
        /// <summary>
        /// Abort signal. The retry methods and the operating-hours evaluators set it. Every polling
        /// loop checks it together with HWND.ShutDownFlag, and the loop that acts on it clears it
        /// again, so the next sequence starts without a stale cancel.
        /// </summary>
        private bool CancelFlag;

        /*
         *   Receive
         */
        // Objects
        private bool PortPendingRead;
        /// <summary>
        /// Address of the parameter whose read reply is awaited. Error messages print it, and
        /// RX_TimeOut_Procedure passes it to ParameterLesen so that the same request is sent again.
        /// </summary>
        private int PENDING_READ_NR;
        /// <summary>
        /// Parameter set ID. The constructor overwrites this initial value. The ID is sent as a
        /// byte with every read and write request, and read, write and ID replies must carry it in
        /// byte 3.
        /// </summary>
        private int PARAM_ID = 13;
        /// <summary>
        /// Send count for the pending read. BedienteilLesen sets it to 1 when it sends a request,
        /// and each timeout increments it inside ParameterLesen. Compared against MaxAttemps_RX of
        /// 3, this allows the first send plus two resends per address.
        /// </summary>
        private int ReadCounter;
        private int MaxAttemps_RX = 3;
        /// <summary>
        /// Times the parameter phase of BedienteilLesen for the debug log. The counter and version
        /// requests that come before that phase are not included in the time.
        /// </summary>
        private Stopwatch RX_Watch = new Stopwatch();
        /// <summary>
        /// Set to 1 whenever a read reply is rejected, and set back to 0 once a valid reply is
        /// accepted.
        /// </summary>
        private int ReadError;
        /// <summary>
        /// Read timeout of 500 ms. A valid reply stops it. A rejected reply returns before the Stop
        /// call, so the timer keeps running, and its Tick then triggers the same resend that a
        /// missing reply would.
        /// </summary>
        private DispatcherTimer RX_TimeOut;
        private int RX_TimeOut_ms = 500;

        /*
         * Transmit
         */
        // Objects
        private bool PortPendingWrite;
        /// <summary>
        /// Address of the parameter whose write acknowledgement is awaited. It is used in messages
        /// and by TX_TimeOut_Procedure to resend that write.
        /// </summary>
        private int PENDING_WRITE_NR;
        /// <summary>
        /// Send count for the pending write. BedienteilSchreiben sets it to 1 and each timeout
        /// increments it in ParameterSchreiben. With MaxAttemps_TX at 3, that gives at most three
        /// sends per address.
        /// </summary>
        private int WriteCounter;
        private int MaxAttemps_TX = 3;
        private Stopwatch TX_Watch = new Stopwatch();
        private int WriteError;
        /// <summary>
        /// Write timeout of 500 ms. It follows the same rule as the read timeout: only an accepted
        /// acknowledgement stops it, and rejected frames leave it to tick.
        /// </summary>
        private DispatcherTimer TX_TimeOut;
        private int TX_TimeOut_ms = 500;

        //ID
        private int IdCounter;
        /// <summary>
        /// Send limit for the ID query. ParameterIdLesen() starts with IdCounter at 1, and each 150
        /// ms timeout resends while the count is below 3. The query therefore goes out at most
        /// three times.
        /// </summary>
        private int MaxAttemps_ID = 3;
        private int IdError;
        /// <summary>
        /// Timeout for the ID query, shorter than the parameter timeouts at 150 ms. Its Tick
        /// handler calls ParameterIdLesen(IdCounter), which either resends or reports the abort.
        /// </summary>
        private DispatcherTimer ID_TimeOut;
        private int ID_TimeOut_ms = 150;

        // Constructor
        private Parameter(MainWindow hwnd, int param_id)
        {
            // Builds the timers and the tables for one parameter set. A DispatcherTimer uses the
            // dispatcher of the thread that creates it, so the three Tick handlers run on the
            // constructing thread's dispatcher. Each table entry gets a name, a device address, a
            // size of 1 and starting Wert, Min, Max and Factory bytes.
            HWND = hwnd;
            PARAM_ID = param_id;
            ExcludeWriting = new List<string> { "", "uk" };

            // New DispatcherTimers are not running. They are started only right before a request
            // is sent, and stopped by an accepted reply or by their own Tick handler.
            RX_TimeOut = new DispatcherTimer();
            TX_TimeOut = new DispatcherTimer();
            ID_TimeOut = new DispatcherTimer();

            // Uses the TimeSpan(days, hours, minutes, seconds, milliseconds) overload, giving 500,
            // 500 and 150 ms from the fields above. The intervals are fixed at construction, so
            // changing those fields later has no effect on them.
            RX_TimeOut.Interval = new TimeSpan(0, 0, 0, 0, RX_TimeOut_ms);
            TX_TimeOut.Interval = new TimeSpan(0, 0, 0, 0, TX_TimeOut_ms);
            ID_TimeOut.Interval = new TimeSpan(0, 0, 0, 0, ID_TimeOut_ms);

            // Each Tick handler stops its own timer first. A timeout therefore fires once per
            // request, and it runs again only when a retry method restarts it together with the
            // resend.
            RX_TimeOut.Tick += RX_TimeOut_Procedure;
            TX_TimeOut.Tick += TX_TimeOut_Procedure;
            ID_TimeOut.Tick += ID_TimeOut_Procedure;

            // PARAM_ID 1 layout. Only ParameterList is built, with 79 entries at consecutive
            // addresses 0 to 78 and real values and ranges. Reads cover all 79 entries.
            // BedienteilSchreiben never sends addresses 0 to 15, and in customer mode it sends
            // only 16 to 31 plus 38, 39 and 40.
            if (PARAM_ID == 1)
            {
                ParameterList = new List<Param>();
                // Argument order is name, adresse, groesse, wert, min, max, factory. For example,
                // P001 sits at address 0 with size 1 and value 2, range 0 to 5, and factory value
                // 2.
                ParameterList.Add(new Param("P001", 0, 1, 2, 0, 5, 2));
                ParameterList.Add(new Param("P002", 1, 1, 10, 1, 20, 10));
                ParameterList.Add(new Param("P003", 2, 1, 10, 0, 40, 10));
                ParameterList.Add(new Param("P004", 3, 1, 1, 1, 3, 1));
                ParameterList.Add(new Param("P005", 4, 1, 15, 1, 30, 15));
                ParameterList.Add(new Param("P006", 5, 1, 10, 0, 40, 10));
                ParameterList.Add(new Param("P007", 6, 1, 0, 0, 1, 0));
                ParameterList.Add(new Param("P008", 7, 1, 3, 1, 4, 3));
                ParameterList.Add(new Param("P009", 8, 1, 0, 0, 1, 0));
                ParameterList.Add(new Param("P050", 9, 1, 1, 1, 5, 1));
                ParameterList.Add(new Param("P040", 10, 1, 6, 1, 12, 6));
                ParameterList.Add(new Param("P039", 11, 1, 0, 0, 1, 0));
                ParameterList.Add(new Param("P090", 12, 1, 0, 0, 255, 0));
                ParameterList.Add(new Param("P091", 13, 1, 0, 0, 255, 0));
                ParameterList.Add(new Param("P092", 14, 1, 0, 0, 255, 0));
                ParameterList.Add(new Param("P093", 15, 1, 0, 0, 255, 0));
                ParameterList.Add(new Param("P094", 16, 1, 0, 0, 255, 0));
                ParameterList.Add(new Param("P095", 17, 1, 0, 0, 255, 0));
                ParameterList.Add(new Param("P102", 18, 1, 0, 0, 3, 0));
                // P101 starts at its upper limit: value 10 within 0 to 10, factory 10.
                ParameterList.Add(new Param("P101", 19, 1, 10, 0, 10, 10));
                ParameterList.Add(new Param("P105", 20, 1, 15, 0, 60, 15));
                ParameterList.Add(new Param("P106", 21, 1, 2, 1, 5, 2));
                ParameterList.Add(new Param("P107", 22, 1, 1, 0, 1, 1));
                ParameterList.Add(new Param("P108", 23, 1, 0, 0, 1, 0));

                // Eleven groups of five V entries follow, from V011 to V015 through V111 to V115,
                // continuing at address 24. The last one, V115, lands at 24 + 54 = 78.
                ParameterList.Add(new Param("V011", 24, 1, 40, 0, 200, 40));
                ParameterList.Add(new Param("V012", 25, 1, 80, 0, 200, 80));
                ParameterList.Add(new Param("V013", 26, 1, 120, 0, 200, 120));
                ParameterList.Add(new Param("V014", 27, 1, 160, 0, 200, 160));
                ParameterList.Add(new Param("V015", 28, 1, 200, 0, 200, 200));

                ParameterList.Add(new Param("V021", 29, 1, 40, 0, 200, 40));
                ParameterList.Add(new Param("V022", 30, 1, 80, 0, 200, 80));
                ParameterList.Add(new Param("V023", 31, 1, 120, 0, 200, 120));
                ParameterList.Add(new Param("V024", 32, 1, 160, 0, 200, 160));
                ParameterList.Add(new Param("V025", 33, 1, 200, 0, 200, 200));

                // The V03x group counts down from 60 to 40 and allows up to 250. Every other V
                // group counts upward and stops at 200.
                ParameterList.Add(new Param("V031", 34, 1, 60, 0, 250, 60));
                ParameterList.Add(new Param("V032", 35, 1, 55, 0, 250, 55));
                ParameterList.Add(new Param("V033", 36, 1, 50, 0, 250, 50));
                ParameterList.Add(new Param("V034", 37, 1, 45, 0, 250, 45));
                ParameterList.Add(new Param("V035", 38, 1, 40, 0, 250, 40));

                ParameterList.Add(new Param("V041", 39, 1, 20, 0, 200, 20));
                ParameterList.Add(new Param("V042", 40, 1, 40, 0, 200, 40));
                ParameterList.Add(new Param("V043", 41, 1, 60, 0, 200, 60));
                ParameterList.Add(new Param("V044", 42, 1, 80, 0, 200, 80));
                ParameterList.Add(new Param("V045", 43, 1, 100, 0, 200, 100));

                ParameterList.Add(new Param("V051", 44, 1, 20, 0, 200, 20));
                ParameterList.Add(new Param("V052", 45, 1, 40, 0, 200, 40));
                ParameterList.Add(new Param("V053", 46, 1, 60, 0, 200, 60));
                ParameterList.Add(new Param("V054", 47, 1, 80, 0, 200, 80));
                ParameterList.Add(new Param("V055", 48, 1, 100, 0, 200, 100));

                ParameterList.Add(new Param("V061", 49, 1, 25, 0, 200, 25));
                ParameterList.Add(new Param("V062", 50, 1, 50, 0, 200, 50));
                ParameterList.Add(new Param("V063", 51, 1, 75, 0, 200, 75));
                ParameterList.Add(new Param("V064", 52, 1, 100, 0, 200, 100));
                ParameterList.Add(new Param("V065", 53, 1, 125, 0, 200, 125));

                ParameterList.Add(new Param("V071", 54, 1, 25, 0, 200, 25));
                ParameterList.Add(new Param("V072", 55, 1, 50, 0, 200, 50));
                ParameterList.Add(new Param("V073", 56, 1, 75, 0, 200, 75));
                ParameterList.Add(new Param("V074", 57, 1, 100, 0, 200, 100));
                ParameterList.Add(new Param("V075", 58, 1, 125, 0, 200, 125));

                ParameterList.Add(new Param("V081", 59, 1, 24, 0, 200, 24));
                ParameterList.Add(new Param("V082", 60, 1, 48, 0, 200, 48));
                ParameterList.Add(new Param("V083", 61, 1, 72, 0, 200, 72));
                ParameterList.Add(new Param("V084", 62, 1, 96, 0, 200, 96));
                ParameterList.Add(new Param("V085", 63, 1, 120, 0, 200, 120));

                ParameterList.Add(new Param("V091", 64, 1, 24, 0, 200, 24));
                ParameterList.Add(new Param("V092", 65, 1, 48, 0, 200, 48));
                ParameterList.Add(new Param("V093", 66, 1, 72, 0, 200, 72));
                ParameterList.Add(new Param("V094", 67, 1, 96, 0, 200, 96));
                ParameterList.Add(new Param("V095", 68, 1, 120, 0, 200, 120));

                ParameterList.Add(new Param("V101", 69, 1, 32, 0, 200, 32));
                ParameterList.Add(new Param("V102", 70, 1, 64, 0, 200, 64));
                ParameterList.Add(new Param("V103", 71, 1, 96, 0, 200, 96));
                ParameterList.Add(new Param("V104", 72, 1, 128, 0, 200, 128));
                ParameterList.Add(new Param("V105", 73, 1, 160, 0, 200, 160));

                ParameterList.Add(new Param("V111", 74, 1, 32, 0, 200, 32));
                ParameterList.Add(new Param("V112", 75, 1, 64, 0, 200, 64));
                ParameterList.Add(new Param("V113", 76, 1, 96, 0, 200, 96));
                ParameterList.Add(new Param("V114", 77, 1, 128, 0, 200, 128));
                ParameterList.Add(new Param("V115", 78, 1, 160, 0, 200, 160));
            }
            else if (PARAM_ID == 2)
            {
                // PARAM_ID 2 customer table: ten entries at addresses 16 to 25, with every value
                // and range byte starting at zero. A completed BedienteilLesen replaces Wert, Min,
                // Max and Factory of each entry whose address answered. A write issued before any
                // read would therefore send these zeros.
                ParameterList = new List<Param>();
                ParameterList.Add(new Param("P040", 16, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P008", 17, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P007", 18, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P009", 19, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P050", 20, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P102", 21, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P106", 22, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P107", 23, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P105", 24, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P108", 25, 1, 0, 0, 0, 0));

                // Service table for ID 2, with 71 entries. It repeats the ten customer entries,
                // then adds six at 32 to 37 and the 55 V entries at 48 to 102. Addresses 26 to 31
                // and 38 to 47 are not part of this layout, so they are never read or written for
                // ID 2.
                ParameterListService = new List<Param>();
                ParameterListService.Add(new Param("P040", 16, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P008", 17, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P007", 18, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P009", 19, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P050", 20, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P102", 21, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P106", 22, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P107", 23, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P105", 24, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P108", 25, 1, 0, 0, 0, 0));
                // The same P names as in the ID 1 table sit at different addresses here, for
                // example P002 at 32 instead of 1. The address, not the name, is what the requests
                // and the merge step use.
                ParameterListService.Add(new Param("P002", 32, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P003", 33, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P006", 34, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P005", 35, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P039", 36, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P101", 37, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V011", 48, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V012", 49, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V013", 50, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V014", 51, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V015", 52, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V021", 53, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V022", 54, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V023", 55, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V024", 56, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V025", 57, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V031", 58, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V032", 59, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V033", 60, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V034", 61, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V035", 62, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V041", 63, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V042", 64, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V043", 65, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V044", 66, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V045", 67, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V051", 68, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V052", 69, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V053", 70, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V054", 71, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V055", 72, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V061", 73, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V062", 74, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V063", 75, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V064", 76, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V065", 77, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V071", 78, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V072", 79, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V073", 80, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V074", 81, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V075", 82, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V081", 83, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V082", 84, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V083", 85, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V084", 86, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V085", 87, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V091", 88, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V092", 89, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V093", 90, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V094", 91, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V095", 92, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V101", 93, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V102", 94, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V103", 95, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V104", 96, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V105", 97, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V111", 98, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V112", 99, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V113", 100, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V114", 101, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V115", 102, 1, 0, 0, 0, 0));
            }
            else if (PARAM_ID == 3)
            {
                // PARAM_ID 3 customer table: 16 entries covering 16 to 31 without gaps. The three
                // Reserve entries are the only ones with non-zero starting bytes: value 255, range
                // 0 to 1, factory 255.
                ParameterList = new List<Param>();
                ParameterList.Add(new Param("P040", 16, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P008", 17, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P007", 18, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P009", 19, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P050", 20, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P102", 21, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P106", 22, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P107", 23, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P105", 24, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P108", 25, 1, 0, 0, 0, 0));

                // The three P200 entries take addresses 26 to 28, directly after the ten shared
                // entries.
                ParameterList.Add(new Param("P200_1", 26, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P200_2", 27, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P200_3", 28, 1, 0, 0, 0, 0));

                ParameterList.Add(new Param("Reserve23", 29, 1, 255, 0, 1, 255));
                ParameterList.Add(new Param("Reserve24", 30, 1, 255, 0, 1, 255));
                ParameterList.Add(new Param("Reserve25", 31, 1, 255, 0, 1, 255));

                // Service table for ID 3. It holds the 13 entries from 16 to 28 without the
                // Reserve ones, then 32 to 37 and 48 to 102, giving 74 entries in all.
                ParameterListService = new List<Param>();

                ParameterListService.Add(new Param("P040", 16, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P008", 17, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P007", 18, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P009", 19, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P050", 20, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P102", 21, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P106", 22, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P107", 23, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P105", 24, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P108", 25, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("P200_1", 26, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P200_2", 27, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P200_3", 28, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("P002", 32, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P003", 33, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P006", 34, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P005", 35, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P039", 36, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P101", 37, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V011", 48, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V012", 49, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V013", 50, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V014", 51, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V015", 52, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V021", 53, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V022", 54, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V023", 55, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V024", 56, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V025", 57, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V031", 58, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V032", 59, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V033", 60, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V034", 61, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V035", 62, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V041", 63, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V042", 64, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V043", 65, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V044", 66, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V045", 67, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V051", 68, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V052", 69, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V053", 70, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V054", 71, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V055", 72, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V061", 73, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V062", 74, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V063", 75, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V064", 76, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V065", 77, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V071", 78, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V072", 79, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V073", 80, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V074", 81, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V075", 82, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V081", 83, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V082", 84, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V083", 85, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V084", 86, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V085", 87, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V091", 88, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V092", 89, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V093", 90, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V094", 91, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V095", 92, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V101", 93, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V102", 94, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V103", 95, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V104", 96, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V105", 97, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V111", 98, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V112", 99, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V113", 100, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V114", 101, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V115", 102, 1, 0, 0, 0, 0));

            }
            else if (PARAM_ID == 4)
            {
                // PARAM_ID 4 customer table: 16 entries at 16 to 31. Addresses 26 to 29 carry
                // their own defaults and ranges. For example, PAR_SCHLUMMER_DAUER starts at 60
                // within 0 to 180, with factory 60.
                ParameterList = new List<Param>();
                ParameterList.Add(new Param("P040", 16, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P008", 17, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P007", 18, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P009", 19, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P050", 20, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P102", 21, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P106", 22, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P107", 23, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P105", 24, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P108", 25, 1, 0, 0, 0, 0));

                ParameterList.Add(new Param("PAR_EXT_STUFE", 26, 1, 0, 0, 5, 0));
                ParameterList.Add(new Param("PAR_SCHLUMMER_PARTY_AKTIV", 27, 1, 3, 0, 3, 3));
                ParameterList.Add(new Param("PAR_SCHLUMMER_DAUER", 28, 1, 60, 0, 180, 60));
                ParameterList.Add(new Param("PAR_PARTY_DAUER", 29, 1, 60, 0, 180, 60));
                ParameterList.Add(new Param("Reserve24", 30, 1, 255, 0, 1, 255));
                ParameterList.Add(new Param("Reserve25", 31, 1, 255, 0, 1, 255));

                // Service table for ID 4, with 75 entries: 16 to 29, 32 to 37 and 48 to 102. The
                // two Reserve addresses 30 and 31 are left out.
                ParameterListService = new List<Param>();
                ParameterListService.Add(new Param("P040", 16, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P008", 17, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P007", 18, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P009", 19, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P050", 20, 1, 0, 0, 0, 0));
                // Unlike its customer copy, the service P102 starts at 15 within 1 to 15. Both
                // copies are overwritten by the device reply on a completed read.
                ParameterListService.Add(new Param("P102", 21, 1, 15, 1, 15, 15));
                ParameterListService.Add(new Param("P106", 22, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P107", 23, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P105", 24, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P108", 25, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("PAR_EXT_STUFE", 26, 1, 0, 0, 5, 0));
                ParameterListService.Add(new Param("PAR_SCHLUMMER_PARTY_AKTIV", 27, 1, 3, 0, 3, 3));
                ParameterListService.Add(new Param("PAR_SCHLUMMER_DAUER", 28, 1, 60, 0, 180, 60));
                ParameterListService.Add(new Param("PAR_PARTY_DAUER", 29, 1, 60, 0, 180, 60));

                ParameterListService.Add(new Param("P002", 32, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P003", 33, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P006", 34, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P005", 35, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P039", 36, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P101", 37, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V011", 48, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V012", 49, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V013", 50, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V014", 51, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V015", 52, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V021", 53, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V022", 54, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V023", 55, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V024", 56, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V025", 57, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V031", 58, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V032", 59, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V033", 60, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V034", 61, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V035", 62, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V041", 63, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V042", 64, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V043", 65, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V044", 66, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V045", 67, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V051", 68, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V052", 69, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V053", 70, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V054", 71, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V055", 72, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V061", 73, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V062", 74, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V063", 75, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V064", 76, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V065", 77, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V071", 78, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V072", 79, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V073", 80, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V074", 81, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V075", 82, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V081", 83, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V082", 84, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V083", 85, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V084", 86, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V085", 87, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V091", 88, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V092", 89, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V093", 90, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V094", 91, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V095", 92, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V101", 93, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V102", 94, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V103", 95, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V104", 96, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V105", 97, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V111", 98, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V112", 99, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V113", 100, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V114", 101, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V115", 102, 1, 0, 0, 0, 0));

            }
            else if (PARAM_ID == 5)
            {
                // PARAM_ID 5 customer table. It matches ID 4 except that addresses 30 and 31 hold
                // P200_2_1 (49 within 17 to 85) and P200_x_3 (5 within 1 to 5).
                ParameterList = new List<Param>();
                ParameterList.Add(new Param("P040", 16, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P008", 17, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P007", 18, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P009", 19, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P050", 20, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P102", 21, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P106", 22, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P107", 23, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P105", 24, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("P108", 25, 1, 0, 0, 0, 0));

                ParameterList.Add(new Param("PAR_EXT_STUFE", 26, 1, 0, 0, 5, 0));
                ParameterList.Add(new Param("PAR_SCHLUMMER_PARTY_AKTIV", 27, 1, 3, 0, 3, 3));
                ParameterList.Add(new Param("PAR_SCHLUMMER_DAUER", 28, 1, 60, 0, 180, 60));
                ParameterList.Add(new Param("PAR_PARTY_DAUER", 29, 1, 60, 0, 180, 60));
                ParameterList.Add(new Param("P200_2_1", 30, 1, 49, 17, 85, 49));
                ParameterList.Add(new Param("P200_x_3", 31, 1, 5, 1, 5, 5));

                // Service table for ID 5: all 16 customer entries, then 32 to 37 and 48 to 102,
                // giving 77 entries.
                ParameterListService = new List<Param>();
                ParameterListService.Add(new Param("P040", 16, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P008", 17, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P007", 18, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P009", 19, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P050", 20, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P102", 21, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P106", 22, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P107", 23, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P105", 24, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P108", 25, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("PAR_EXT_STUFE", 26, 1, 0, 0, 5, 0));
                ParameterListService.Add(new Param("PAR_SCHLUMMER_PARTY_AKTIV", 27, 1, 3, 0, 3, 3));
                ParameterListService.Add(new Param("PAR_SCHLUMMER_DAUER", 28, 1, 60, 0, 180, 60));
                ParameterListService.Add(new Param("PAR_PARTY_DAUER", 29, 1, 60, 0, 180, 60));
                ParameterListService.Add(new Param("P200_2_1", 30, 1, 49, 17, 85, 49));
                ParameterListService.Add(new Param("P200_x_3", 31, 1, 5, 1, 5, 5));

                ParameterListService.Add(new Param("P002", 32, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P003", 33, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P006", 34, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P005", 35, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P039", 36, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("P101", 37, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V011", 48, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V012", 49, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V013", 50, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V014", 51, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V015", 52, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V021", 53, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V022", 54, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V023", 55, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V024", 56, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V025", 57, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V031", 58, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V032", 59, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V033", 60, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V034", 61, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V035", 62, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V041", 63, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V042", 64, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V043", 65, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V044", 66, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V045", 67, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V051", 68, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V052", 69, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V053", 70, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V054", 71, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V055", 72, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V061", 73, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V062", 74, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V063", 75, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V064", 76, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V065", 77, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V071", 78, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V072", 79, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V073", 80, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V074", 81, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V075", 82, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V081", 83, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V082", 84, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V083", 85, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V084", 86, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V085", 87, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V091", 88, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V092", 89, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V093", 90, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V094", 91, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V095", 92, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V101", 93, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V102", 94, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V103", 95, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V104", 96, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V105", 97, 1, 0, 0, 0, 0));

                ParameterListService.Add(new Param("V111", 98, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V112", 99, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V113", 100, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V114", 101, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("V115", 102, 1, 0, 0, 0, 0));

            }
            else if (PARAM_ID == 11)
            {
                // PARAM_ID 11 customer table: 24 entries at 16 to 39, each with its own default
                // and range. The table ends below 48, so the address filter in BedienteilSchreiben
                // lets every entry through.
                ParameterList = new List<Param>();
                ParameterList.Add(new Param("FILTER_INTERVALL", 16, 1, 6, 1, 12, 6));
                ParameterList.Add(new Param("FKT_EXTERN", 17, 1, 3, 1, 5, 3));
                ParameterList.Add(new Param("LS_STUFE_MIN", 18, 1, 0, 0, 1, 0));
                ParameterList.Add(new Param("Platzhalter_19", 19, 1, 0, 0, 0, 0));
                ParameterList.Add(new Param("LED_HELLIGKEIT", 20, 1, 2, 1, 5, 2));
                ParameterList.Add(new Param("LED_DAUER0_ZEIT1", 21, 1, 0, 0, 1, 0));
                ParameterList.Add(new Param("LED_LEUCHTDAUER", 22, 1, 60, 5, 60, 60));
                ParameterList.Add(new Param("GUI0_DOCKLIGHT1", 23, 1, 0, 0, 1, 0));
                ParameterList.Add(new Param("PAR_EXT_STUFE", 24, 1, 0, 0, 5, 0));
                ParameterList.Add(new Param("PAR_SCHLUMMER_PARTY_AKTIV", 25, 1, 3, 0, 3, 3));
                ParameterList.Add(new Param("PAR_SCHLUMMER_DAUER", 26, 1, 60, 15, 180, 60));
                ParameterList.Add(new Param("PAR_PARTY_DAUER", 27, 1, 60, 15, 180, 60));
                ParameterList.Add(new Param("P200_2_1", 28, 1, 49, 17, 85, 49));
                ParameterList.Add(new Param("P200_x_3", 29, 1, 5, 1, 5, 5));
                ParameterList.Add(new Param("PAR_BA_AKTIV", 30, 1, 15, 1, 15, 15));
                // PAR_BA_SENSORGEFUEHRT starts at 0 while its minimum is 1. Values arrive from the
                // device before they are shown, so the device's reply decides what is stored.
                ParameterList.Add(new Param("PAR_BA_SENSORGEFUEHRT", 31, 1, 0, 1, 15, 0));
                ParameterList.Add(new Param("FKT_EXTERN_NACHLAUFZEIT", 32, 1, 10, 0, 180, 10));
                ParameterList.Add(new Param("SENSOR_TYP", 33, 1, 0, 0, 2, 0));
                ParameterList.Add(new Param("SENSOR_FEUCHTE_AD_LS_1", 34, 1, 20, 0, 100, 20));
                ParameterList.Add(new Param("SENSOR_FEUCHTE_AD_LS_MAX", 35, 1, 90, 0, 100, 90));
                ParameterList.Add(new Param("SENSOR_CO2_VOC_AD_LS_1", 36, 1, 20, 0, 100, 20));
                ParameterList.Add(new Param("SENSOR_CO2_VOC_AD_LS_MAX", 37, 1, 90, 0, 100, 90));
                ParameterList.Add(new Param("SENSOR_STOPPZEIT_FTF", 38, 1, 0, 0, 5, 0));
                ParameterList.Add(new Param("SENSOR_ZEIT_LUEFTUNGSSTUFE", 39, 1, 10, 0, 180, 10));

                // Service table for ID 11, with 43 entries: the 24 customer entries, then 48 to
                // 52, 54 to 56, 64 to 73 and 74. Address 53 does not appear in this layout.
                ParameterListService = new List<Param>();
                ParameterListService.Add(new Param("FILTER_INTERVALL", 16, 1, 6, 1, 12, 6));
                ParameterListService.Add(new Param("FKT_EXTERN", 17, 1, 3, 1, 5, 3));
                ParameterListService.Add(new Param("LS_STUFE_MIN", 18, 1, 0, 0, 1, 0));
                ParameterListService.Add(new Param("Platzhalter_19", 19, 1, 0, 0, 0, 0));
                ParameterListService.Add(new Param("LED_HELLIGKEIT", 20, 1, 2, 1, 5, 2));
                ParameterListService.Add(new Param("LED_DAUER0_ZEIT1", 21, 1, 0, 0, 1, 0));
                ParameterListService.Add(new Param("LED_LEUCHTDAUER", 22, 1, 60, 5, 60, 60));
                ParameterListService.Add(new Param("GUI0_DOCKLIGHT1", 23, 1, 0, 0, 1, 0));
                ParameterListService.Add(new Param("PAR_EXT_STUFE", 24, 1, 0, 0, 5, 0));
                ParameterListService.Add(new Param("PAR_SCHLUMMER_PARTY_AKTIV", 25, 1, 3, 0, 3, 3));
                ParameterListService.Add(new Param("PAR_SCHLUMMER_DAUER", 26, 1, 60, 15, 180, 60));
                ParameterListService.Add(new Param("PAR_PARTY_DAUER", 27, 1, 60, 15, 180, 60));
                ParameterListService.Add(new Param("P200_2_1", 28, 1, 49, 17, 85, 49));
                ParameterListService.Add(new Param("P200_x_3", 29, 1, 5, 1, 5, 5));
                ParameterListService.Add(new Param("PAR_BA_AKTIV", 30, 1, 15, 1, 15, 15));
                ParameterListService.Add(new Param("PAR_BA_SENSORGEFUEHRT", 31, 1, 0, 1, 15, 0));
                ParameterListService.Add(new Param("FKT_EXTERN_NACHLAUFZEIT", 32, 1, 10, 0, 180, 10));
                ParameterListService.Add(new Param("SENSOR_TYP", 33, 1, 0, 0, 2, 0));
                ParameterListService.Add(new Param("SENSOR_FEUCHTE_AD_LS_1", 34, 1, 20, 0, 100, 20));
                ParameterListService.Add(new Param("SENSOR_FEUCHTE_AD_LS_MAX", 35, 1, 90, 0, 100, 90));
                ParameterListService.Add(new Param("SENSOR_CO2_VOC_AD_LS_1", 36, 1, 20, 0, 100, 20));
                ParameterListService.Add(new Param("SENSOR_CO2_VOC_AD_LS_MAX", 37, 1, 90, 0, 100, 90));
                ParameterListService.Add(new Param("SENSOR_STOPPZEIT_FTF", 38, 1, 0, 0, 5, 0));
                ParameterListService.Add(new Param("SENSOR_ZEIT_LUEFTUNGSSTUFE", 39, 1, 10, 0, 180, 10));

                // Entries from 48 upward exist only in the service table. In customer mode they
                // are neither read nor written.
                ParameterListService.Add(new Param("PAR_ENTPRELL_T1_T2_TIM", 48, 1, 10, 1, 20, 10));
                ParameterListService.Add(new Param("PAR_DELAY_LS_TIM", 49, 1, 10, 0, 40, 10));
                ParameterListService.Add(new Param("PAR_DELAY_BA_TIM", 50, 1, 10, 0, 40, 10));
                ParameterListService.Add(new Param("PAR_ENTPRELL_EK_TIM", 51, 1, 15, 1, 30, 15));
                ParameterListService.Add(new Param("PAR_FILTER_LS_STOP", 52, 1, 0, 0, 1, 0));
                ParameterListService.Add(new Param("PAR_PIN_1_2", 54, 1, 255, 0, 255, 255));
                ParameterListService.Add(new Param("PAR_PIN_3_4", 55, 1, 255, 0, 255, 255));
                ParameterListService.Add(new Param("PAR_PIN_AKTIV", 56, 1, 0, 0, 1, 0));

                // The ZULUFT and ABLUFT groups each hold five bytes with a 0 to 100 range at
                // consecutive addresses 64 to 68 and 69 to 73.
                ParameterListService.Add(new Param("ZULUFT_STUFE_1", 64, 1, 20, 0, 100, 20));
                ParameterListService.Add(new Param("ZULUFT_STUFE_2", 65, 1, 40, 0, 100, 40));
                ParameterListService.Add(new Param("ZULUFT_STUFE_3", 66, 1, 60, 0, 100, 60));
                ParameterListService.Add(new Param("ZULUFT_STUFE_4", 67, 1, 80, 0, 100, 80));
                ParameterListService.Add(new Param("ZULUFT_STUFE_5", 68, 1, 100, 0, 100, 100));

                ParameterListService.Add(new Param("ABLUFT_STUFE_1", 69, 1, 20, 0, 100, 20));
                ParameterListService.Add(new Param("ABLUFT_STUFE_2", 70, 1, 40, 0, 100, 40));
                ParameterListService.Add(new Param("ABLUFT_STUFE_3", 71, 1, 60, 0, 100, 60));
                ParameterListService.Add(new Param("ABLUFT_STUFE_4", 72, 1, 80, 0, 100, 80));
                ParameterListService.Add(new Param("ABLUFT_STUFE_5", 73, 1, 100, 0, 100, 100));

                ParameterListService.Add(new Param("PAR_V_FROSTTEMP", 74, 1, 136, 0, 255, 136));

            }
            else if (PARAM_ID == 13)
            {
                // PARAM_ID 13 builds the service table first, with 60 entries: 16 to 18, 20 to 42,
                // 48 to 56 and 64 to 88. Address 19 is absent from both ID 13 tables, so it is
                // neither requested nor written.
                ParameterListService = new List<Param>();
                ParameterListService.Add(new Param("FILTER_INTERVALL", 16, 1, 6, 1, 12, 6));
                ParameterListService.Add(new Param("FKT_EXTERN", 17, 1, 3, 1, 6, 3));
                ParameterListService.Add(new Param("LS_STUFE_MIN", 18, 1, 0, 0, 1, 0));
                ParameterListService.Add(new Param("LED_HELLIGKEIT", 20, 1, 2, 1, 5, 2));
                ParameterListService.Add(new Param("LED_DAUER0_ZEIT1", 21, 1, 0, 0, 1, 0));
                ParameterListService.Add(new Param("LED_LEUCHTDAUER", 22, 1, 60, 5, 60, 60));
                ParameterListService.Add(new Param("GUI0_DOCKLIGHT1", 23, 1, 0, 0, 1, 0));
                ParameterListService.Add(new Param("PAR_EXT_STUFE", 24, 1, 0, 0, 5, 0));
                ParameterListService.Add(new Param("PAR_SCHLUMMER_PARTY_AKTIV", 25, 1, 3, 0, 3, 3));
                ParameterListService.Add(new Param("PAR_SCHLUMMER_DAUER", 26, 1, 60, 15, 180, 60));
                ParameterListService.Add(new Param("PAR_PARTY_DAUER", 27, 1, 60, 15, 180, 60));
                // Here the starting value 33 differs from the factory byte 49. A read with Default
                // set stores the device's factory byte in Wert, so that value wins after such a
                // read.
                ParameterListService.Add(new Param("P200_2_1", 28, 1, 33, 17, 85, 49));
                ParameterListService.Add(new Param("P200_x_3", 29, 1, 5, 1, 5, 5));
                ParameterListService.Add(new Param("PAR_BA_AKTIV", 30, 1, 15, 1, 15, 15));
                ParameterListService.Add(new Param("PAR_BA_SENSORGEFUEHRT", 31, 1, 15, 0, 15, 15));
                ParameterListService.Add(new Param("FKT_EXTERN_NACHLAUFZEIT", 32, 1, 10, 0, 180, 10));
                // SENSOR_TYP allows 0 to 3 for ID 13, against 0 to 2 for ID 11. FKT_EXTERN
                // likewise goes up to 6 here instead of 5.
                ParameterListService.Add(new Param("SENSOR_TYP", 33, 1, 0, 0, 3, 0));
                ParameterListService.Add(new Param("SENSOR_FEUCHTE_AD_LS_1", 34, 1, 20, 0, 100, 20));
                ParameterListService.Add(new Param("SENSOR_FEUCHTE_AD_LS_MAX", 35, 1, 90, 0, 100, 90));
                ParameterListService.Add(new Param("SENSOR_CO2_VOC_AD_LS_1", 36, 1, 20, 0, 100, 20));
                ParameterListService.Add(new Param("SENSOR_CO2_VOC_AD_LS_MAX", 37, 1, 90, 0, 100, 90));
                ParameterListService.Add(new Param("SENSOR_STOPPZEIT_FTF", 38, 1, 0, 0, 5, 0));
                ParameterListService.Add(new Param("SENSOR_ZEIT_LUEFTUNGSSTUFE", 39, 1, 10, 0, 180, 10));
                ParameterListService.Add(new Param("PAR_SENSOR_AKTIV", 40, 1, 0, 0, 7, 0));
                ParameterListService.Add(new Param("SENSOR_EXT_AD_LS_1", 41, 1, 20, 0, 100, 20));
                ParameterListService.Add(new Param("SENSOR_EXT_AD_LS_MAX", 42, 1, 90, 0, 100, 90));
                ParameterListService.Add(new Param("PAR_ENTPRELL_T1_T2_TIM", 48, 1, 10, 1, 20, 10));
                ParameterListService.Add(new Param("PAR_DELAY_LS_TIM", 49, 1, 10, 0, 40, 10));
                ParameterListService.Add(new Param("Platzhalter_50", 50, 1, 10, 0, 40, 10));
                ParameterListService.Add(new Param("PAR_ENTPRELL_EK_TIM", 51, 1, 15, 1, 30, 15));
                ParameterListService.Add(new Param("PAR_FILTER_LS_STOP", 52, 1, 0, 0, 1, 0));
                ParameterListService.Add(new Param("Platzhalter_37", 53, 1, 10, 0, 255, 10));
                ParameterListService.Add(new Param("PAR_PIN_1_2", 54, 1, 255, 0, 255, 255));
                ParameterListService.Add(new Param("PAR_PIN_3_4", 55, 1, 255, 0, 255, 255));
                ParameterListService.Add(new Param("PAR_PIN_AKTIV", 56, 1, 0, 0, 1, 0));

                // The ZULUFT and ABLUFT defaults for ID 13 differ from those for ID 11. For
                // example, ABLUFT_STUFE_5 starts at 86 instead of 100.
                ParameterListService.Add(new Param("ZULUFT_STUFE_1", 64, 1, 28, 0, 100, 28));
                ParameterListService.Add(new Param("ZULUFT_STUFE_2", 65, 1, 50, 0, 100, 50));
                ParameterListService.Add(new Param("ZULUFT_STUFE_3", 66, 1, 65, 0, 100, 65));
                ParameterListService.Add(new Param("ZULUFT_STUFE_4", 67, 1, 79, 0, 100, 79));
                ParameterListService.Add(new Param("ZULUFT_STUFE_5", 68, 1, 95, 0, 100, 95));

                ParameterListService.Add(new Param("ABLUFT_STUFE_1", 69, 1, 28, 0, 100, 28));
                ParameterListService.Add(new Param("ABLUFT_STUFE_2", 70, 1, 43, 0, 100, 43));
                ParameterListService.Add(new Param("ABLUFT_STUFE_3", 71, 1, 57, 0, 100, 57));
                ParameterListService.Add(new Param("ABLUFT_STUFE_4", 72, 1, 72, 0, 100, 72));
                ParameterListService.Add(new Param("ABLUFT_STUFE_5", 73, 1, 86, 0, 100, 86));

                ParameterListService.Add(new Param("PAR_V_FROSTTEMP", 74, 1, 136, 0, 255, 136));
                ParameterListService.Add(new Param("TimerFrostgefahr", 75, 1, 1, 0, 255, 1));

                // Addresses 76 to 88 extend the ID 13 service table beyond the ID 11 layout, which
                // ends at 74.
                ParameterListService.Add(new Param("T_ODAcomp2", 76, 1, 105, 0, 255, 105));
                ParameterListService.Add(new Param("Platzhalter_77", 77, 1, 255, 0, 255, 255));
                ParameterListService.Add(new Param("Platzhalter_78", 78, 1, 255, 0, 255, 255));
                ParameterListService.Add(new Param("TimerFortluft", 79, 1, 3, 0, 255, 3));
                ParameterListService.Add(new Param("T_ODAcomp", 80, 1, 89, 0, 255, 89));
                ParameterListService.Add(new Param("T_EHAcomp1", 81, 1, 94, 0, 255, 94));
                ParameterListService.Add(new Param("T_EHAcomp2", 82, 1, 116, 0, 255, 116));
                ParameterListService.Add(new Param("T_EHAcomp3", 83, 1, 119, 0, 255, 119));
                ParameterListService.Add(new Param("SAFmindestlueftung", 84, 1, 30, 0, 100, 30));
                ParameterListService.Add(new Param("DisbKp", 85, 1, 30, 0, 255, 30));
                ParameterListService.Add(new Param("DisbKi", 86, 1, 2, 0, 255, 2));
                ParameterListService.Add(new Param("DisbMaxError", 87, 1, 10, 0, 255, 10));
                ParameterListService.Add(new Param("DisbMaxSumError", 88, 1, 50, 0, 255, 50));
                
                // ID 13 customer table: 26 entries, matching the service entries up to address 42.
                // The two SENSOR_EXT limits are wider here, with a maximum of 255 instead of 100.
                ParameterList = new List<Param>();
                ParameterList.Add(new Param("FILTER_INTERVALL", 16, 1, 6, 1, 12, 6));
                ParameterList.Add(new Param("FKT_EXTERN", 17, 1, 3, 1, 6, 3));
                ParameterList.Add(new Param("LS_STUFE_MIN", 18, 1, 0, 0, 1, 0));
                ParameterList.Add(new Param("LED_HELLIGKEIT", 20, 1, 2, 1, 5, 2));
                ParameterList.Add(new Param("LED_DAUER0_ZEIT1", 21, 1, 0, 0, 1, 0));
                ParameterList.Add(new Param("LED_LEUCHTDAUER", 22, 1, 60, 5, 60, 60));
                ParameterList.Add(new Param("GUI0_DOCKLIGHT1", 23, 1, 0, 0, 1, 0));
                ParameterList.Add(new Param("PAR_EXT_STUFE", 24, 1, 0, 0, 5, 0));
                ParameterList.Add(new Param("PAR_SCHLUMMER_PARTY_AKTIV", 25, 1, 3, 0, 3, 3));
                ParameterList.Add(new Param("PAR_SCHLUMMER_DAUER", 26, 1, 60, 15, 180, 60));
                ParameterList.Add(new Param("PAR_PARTY_DAUER", 27, 1, 60, 15, 180, 60));
                ParameterList.Add(new Param("P200_2_1", 28, 1, 33, 17, 85, 49));
                ParameterList.Add(new Param("P200_x_3", 29, 1, 5, 1, 5, 5));
                ParameterList.Add(new Param("PAR_BA_AKTIV", 30, 1, 15, 1, 15, 15));
                ParameterList.Add(new Param("PAR_BA_SENSORGEFUEHRT", 31, 1, 15, 0, 15, 15));
                ParameterList.Add(new Param("FKT_EXTERN_NACHLAUFZEIT", 32, 1, 10, 0, 180, 10));
                ParameterList.Add(new Param("SENSOR_TYP", 33, 1, 0, 0, 3, 0));
                ParameterList.Add(new Param("SENSOR_FEUCHTE_AD_LS_1", 34, 1, 20, 0, 100, 20));
                ParameterList.Add(new Param("SENSOR_FEUCHTE_AD_LS_MAX", 35, 1, 90, 0, 100, 90));
                ParameterList.Add(new Param("SENSOR_CO2_VOC_AD_LS_1", 36, 1, 20, 0, 100, 20));
                ParameterList.Add(new Param("SENSOR_CO2_VOC_AD_LS_MAX", 37, 1, 90, 0, 100, 90));
                ParameterList.Add(new Param("SENSOR_STOPPZEIT_FTF", 38, 1, 0, 0, 5, 0));
                ParameterList.Add(new Param("SENSOR_ZEIT_LUEFTUNGSSTUFE", 39, 1, 10, 0, 180, 10));
                ParameterList.Add(new Param("PAR_SENSOR_AKTIV", 40, 1, 0, 0, 7, 0));
                ParameterList.Add(new Param("SENSOR_EXT_AD_LS_1", 41, 1, 20, 0, 255, 20));
                ParameterList.Add(new Param("SENSOR_EXT_AD_LS_MAX", 42, 1, 90, 0, 255, 90));
            }
            else
            {
                // For an unknown ID, a message box names it and PARAM_ID is set to 0, which leaves
                // both tables null. A later Instance(hwnd, id) call with any non-zero ID differs
                // from 0 and therefore builds a new object.
                MessageBox.Show("Fehler: Ungültige Parameter-ID\nID: " + PARAM_ID.ToString());
                PARAM_ID = 0;
            }

            // Ausgabe in Textausgabefenster
            HWND.DebugOutput("Parameter Wrapper erstellt");
        }

        #region "Singleton managment"
        /// <summary>
        /// The one shared object. A different ID replaces it instead of updating it, so any
        /// reference kept elsewhere to the old object still sees its old tables and timers.
        /// </summary>
        private static Parameter _Instance;

        /// <summary>
        /// Returns the shared object for param_id and constructs it on first use. If the stored
        /// object holds a different PARAM_ID, a fresh one is built, which resets every table,
        /// counter and flag. With the same ID, the existing object is returned and hwnd is ignored.
        /// For example, Instance(w, 11) followed by Instance(w, 13) yields a new object with the ID
        /// 13 tables.
        /// </summary>
        public static Parameter Instance(MainWindow hwnd, int param_id)
        {
            if(_Instance == null)
            {
                _Instance = new Parameter(hwnd, param_id);
            }
            else if(param_id != _Instance.PARAM_ID)
            {
                _Instance = null;
                _Instance = new Parameter(hwnd, param_id);
            }
            return _Instance;
        }

        /// <summary>
        /// Leaves HWND, the timers and every table at their default values.
        /// </summary>
        private Parameter() { }

        /// <summary>
        /// Returns the stored object without checking its ID. When none exists yet, it creates one
        /// through the parameterless constructor, which has no window, timers or tables. An object
        /// set up for transfers therefore exists only after Instance(hwnd, id) has run.
        /// </summary>
        public static Parameter Instance()
        {
            if(_Instance == null)
            {
                _Instance = new Parameter();
            }
            return _Instance;
        }
        #endregion

        /// <summary>
        /// Copies each service entry field by field into new Param objects, so later edits to
        /// ParameterListService leave the backup unchanged. ParameterListService must be non-null:
        /// the PARAM_ID 1 layout never creates it, and a foreach over null throws
        /// NullReferenceException. A second call replaces the earlier backup.
        /// </summary>
        public void BackupParameterListService()
        {
            ParameterListServiceBackup = new List<Param>();
            foreach(Param element in ParameterListService)
            {
                ParameterListServiceBackup.Add(new Param(element.Name, element.Adresse, element.Groesse, element.Wert, element.Min, element.Max, element.Factory));
            }
        }

        /// <summary>
        /// Replaces ParameterListService with fresh copies of the backup. The backup objects
        /// themselves are never handed out, so the same backup can be restored again and again.
        /// Without a prior backup nothing changes. Code that still holds the old list keeps the old
        /// entries.
        /// </summary>
        public void RestoreParameterListService()
        {
            if (ParameterListServiceBackup != null)
            {
                ParameterListService = new List<Param>();
                foreach (Param element in ParameterListServiceBackup)
                {
                    ParameterListService.Add(new Param(element.Name, element.Adresse, element.Groesse, element.Wert, element.Min, element.Max, element.Factory));
                }
            }
        }

        /// <summary>
        /// Passes a sensor frame to the window only when the frame has more than 10 bytes and a
        /// window was given. This method does no checksum test. Transmitting is cleared in every
        /// case, so a short frame still releases the port flag.
        /// </summary>
        public void Auswertung_Sensordaten(MainWindow hwnd, byte[] data)
        {
            int n = data.Count();

            if (n > 10)
            {
                if (hwnd != null)
                {
                    hwnd.Set_SensorData(data);
                }
            }
            VirtualCOM.Instance().Transmitting = false;
        }

        /// <summary>
        /// Evaluates one read reply. A valid frame has 9 bytes: byte 2 is the address, byte 3
        /// echoes PARAM_ID, byte 4 is the current value, byte 5 the factory value, byte 6 the
        /// minimum, byte 7 the maximum and byte 8 the checksum. Within this method, only a frame
        /// that passes every check stops RX_TimeOut and clears PortPendingRead.
        /// </summary>
        public void AuswertungLesen(byte[] data)
        {
            int n = data.Count();
            // Any other length is taken as a status frame whose byte 3 carries the status code.
            // Reading data[3] means such a frame needs at least four bytes.
            if (n != 9)
            {
                ReadError = 1;
                // A PIN status also sets HWND.PINLocked. BedienteilLesen later reads that flag to
                // choose the PIN message when the sequence aborts.
                if (data[3] == VirtualCOM.STATUS_NICHT_ANGEMELDET)
                {
                    HWND.DebugOutput("Fehler beim Einlesen des Parameters");
                    HWND.DebugOutput("Parameter " + PENDING_READ_NR.ToString() + ": Nicht angemeldet");
                }
                else if (data[3] == VirtualCOM.STATUS_PIN_GESPERRT)
                {
                    HWND.DebugOutput("Fehler beim Einlesen des Parameters");
                    HWND.DebugOutput("Parameter " + PENDING_READ_NR.ToString() + ": PIN gesperrt");
                    HWND.PINLocked = true;
                    HWND.PIN_Toggle();
                }
                else
                {
                    HWND.DebugOutput("Fehler beim Einlesen des Parameters");
                    HWND.DebugOutput("Parameter " + PENDING_READ_NR.ToString() + ": Daten unvollständig");
                }
                // Returning here keeps the timer running and the pending flag set, so the timeout
                // path resends this request.
                return;
            }
            // Low byte of the sum of bytes 0 to 7. For example, bytes 200, 100, 16, 13, 60, 60,
            // 15, 180 sum to 644, and 644 % 256 = 132, so byte 8 must be 132. The int sum is at
            // most 8 × 255 = 2040 and cannot overflow.
            byte checksum = (byte)((data[0] + data[1] + data[2] + data[3] + data[4] + data[5] + data[6] + data[7]) % 256);
            if (data[8] != checksum)
            {
                ReadError = 1;
                HWND.DebugOutput("Fehler beim Einlesen des Parameters");
                HWND.DebugOutput("Parameter " + PENDING_READ_NR.ToString() + ": Checksumme falsch");
                return;
            }
            // A correctly framed reply whose byte 3 is not the low byte of PARAM_ID is logged with
            // that byte as an error code and handled like any other rejection.
            if (data[3] != (byte)PARAM_ID)
            {
                ReadError = 1;
                HWND.DebugOutput("Fehler beim Einlesen des Parameters");
                HWND.DebugOutput("Parameter " + PENDING_READ_NR.ToString() + ": Fehlercode: " + data[3].ToString());
                return;
            }

            // The reply is matched against the table currently in use. The new Param takes its
            // name and size from the table entry and its value and limits from the frame. Because
            // of the constructor order, byte 5 goes to Factory and bytes 6 and 7 to Min and Max.
            // An address found in the table adds nothing if absent, yet still counts as answered
            // below.
            if ((VirtualCOM.Instance()).ServiceAccess)
            {
                foreach (Param entry in ParameterListService)
                {
                    if (entry.Adresse == data[2])
                    {
                        RX_Temp.Add(new Param(entry.Name, data[2], entry.Groesse, data[4], data[6], data[7], data[5]));
                    }
                }
            }
            else
            {
                foreach (Param entry in ParameterList)
                {
                    if (entry.Adresse == data[2])
                    {
                        RX_Temp.Add(new Param(entry.Name, data[2], entry.Groesse, data[4], data[6], data[7], data[5]));
                    }
                }
            }
            // The timer is stopped before PortPendingRead is cleared. Once the flag is false, the
            // polling loop may send the next request and restart RX_TimeOut, and a later Stop here
            // would cancel that new timeout.
            RX_TimeOut.Stop();
            if (ReadError != 0)
            {
                ReadError = 0;
            }
            PortPendingRead = false;
        }

        /// <summary>
        /// Evaluates a write acknowledgement. It has 6 bytes, with byte 3 echoing PARAM_ID and byte
        /// 5 holding the low byte of the sum of bytes 0 to 4. As with reads, only a valid frame
        /// stops TX_TimeOut and clears PortPendingWrite. Rejections return early and leave the
        /// timer to trigger ParameterSchreiben.
        /// </summary>
        public void AuswertungSchreiben(byte[] data)
        {
            int n = data.Count();
            // Any other length is read as a status frame, so data[3] needs at least four bytes to
            // be present.
            if(n != 6)
            {
                WriteError = 1;
                if(data[3] == VirtualCOM.STATUS_NICHT_ANGEMELDET)
                {
                    HWND.DebugOutput("Fehler beim Schreiben des Parameters");
                    HWND.DebugOutput("Parameter " + PENDING_WRITE_NR.ToString() + ": Nicht angemeldet");
                }
                else if(data[3] == VirtualCOM.STATUS_PIN_GESPERRT)
                {
                    HWND.DebugOutput("Fehler beim Schreiben des Parameters");
                    HWND.DebugOutput("Parameter " + PENDING_WRITE_NR.ToString() + ": PIN gesperrt");
                    // A PIN status sets PINLocked and refreshes the PIN state in the window before
                    // the timeout leads to a resend.
                    HWND.PINLocked = true;
                    HWND.PIN_Toggle();
                }
                else
                {
                    HWND.DebugOutput("Fehler beim Schreiben des Parameters");
                    HWND.DebugOutput("Parameter " + PENDING_WRITE_NR.ToString() + ": Daten unvollständig");
                }
                return;
            }
            // For example, bytes 6, 1, 20, 13, 60 sum to 100, so byte 5 must be 100. A sum of 300
            // would require 300 % 256 = 44.
            byte checksum = (byte)((data[0] + data[1] + data[2] + data[3] + data[4]) % 256);
            if (data[5] != checksum)
            {
                WriteError = 1;
                HWND.DebugOutput("Fehler beim Schreiben des Parameters");
                HWND.DebugOutput("Parameter " + PENDING_WRITE_NR.ToString() + ": Checksumme falsch");
                return;
            }
            if(data[3] != (byte)PARAM_ID)
            {
                WriteError = 1;
                HWND.DebugOutput("Fehler beim Schreiben des Parameters");
                HWND.DebugOutput("Parameter " + PENDING_WRITE_NR.ToString() + ": Fehlercode: " + data[3].ToString());
                return;
            }
            // As with reads, the timer is stopped before the flag is cleared, so the next write's
            // freshly started timeout is not cancelled by mistake.
            TX_TimeOut.Stop();
            if (WriteError != 0)
            {
                WriteError = 0;
            }
            PortPendingWrite = false;
        }

        /// <summary>
        /// Evaluates the 5-byte ID reply. Byte 3 is the device's parameter set ID and byte 4 the
        /// checksum of bytes 0 to 3. Each failed check sets HWND.BedienteilLocked, clears
        /// Transmitting and refreshes the buttons, then returns before ID_TimeOut.Stop. The timer
        /// therefore still fires, and ParameterIdLesen(int) resends until three sends are used.
        /// </summary>
        public void AuswertungParamId(byte[] data)
        {
            int n = data.Count();
            if(n != 5)
            {
                IdError = 1;
                if (data[3] == VirtualCOM.STATUS_NICHT_ANGEMELDET)
                {
                    HWND.DebugOutput("Fehler beim Einlesen der ParameterID");
                    HWND.DebugOutput("Nicht angemeldet");
                    HWND.BedienteilLocked = true;
                    (VirtualCOM.Instance()).Transmitting = false;
                    HWND.Buttons_Toggle();
                }
                else
                {
                    HWND.DebugOutput("Fehler beim Einlesen der ParameterID");
                    HWND.DebugOutput("Daten unvollständig");
                    HWND.BedienteilLocked = true;
                    (VirtualCOM.Instance()).Transmitting = false;
                    HWND.Buttons_Toggle();
                }
                
                return;
            }
            // For example, bytes 5, 0, 0, 13 sum to 18, so byte 4 must be 18.
            byte checksum = (byte)((data[0] + data[1] + data[2] + data[3]) % 256);
            if (data[4] != checksum)
            {
                IdError = 1;
                HWND.DebugOutput("Fehler beim Einlesen der ParameterID");
                HWND.DebugOutput("Checksumme falsch");
                HWND.BedienteilLocked = true;
                (VirtualCOM.Instance()).Transmitting = false;
                HWND.Buttons_Toggle();
                return;
            }
            // The device reports a different ID than the one this object was built for.
            if (data[3] != (byte)PARAM_ID)
            {
                // Only IDs 3, 5, 11 and 13 are accepted as a switch, and HWND.Change_ParamID
                // receives the new ID. Any other value, including 1, 2 and 4, keeps
                // BedienteilLocked set and shows the mismatch dialog. Changing this list changes
                // which devices the window can switch to.
                if(data[3] == 3 || data[3] == 5 || data[3] == 11 || data[3] == 13)
                {
                    HWND.Change_ParamID(data[3]);
                    HWND.DebugOutput("ParameterID gewechselt");
                    HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                    HWND.DebugOutput("Die Software ist bereit für Datenübertragungen");
                    HWND.BedienteilLocked = false;
                    (VirtualCOM.Instance()).Transmitting = false;
                    HWND.Buttons_Toggle();

                    // Sensor polling is enabled for ID 13 and disabled for every other accepted
                    // ID. The matching-ID branch below applies the same rule.
                    if (data[3] == 13)
                    {
                        (VirtualCOM.Instance()).ReadSensorEnable = true;
                    }
                    else
                    {
                        (VirtualCOM.Instance()).ReadSensorEnable = false;
                    }
                }
                else
                {
                    // For a mismatch that is not accepted, the unit stays locked, but Transmitting
                    // is still cleared so the controls are refreshed to their idle state.
                    HWND.DebugOutput("Die ParameterID des Bedienteils stimmt nicht");
                    HWND.DebugOutput("mit der ParameterID der Software überein");
                    HWND.BedienteilLocked = true;
                    MessageBox.Show(HWND.language._LanguageSet.ParameterIDFalsch,
                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                    (VirtualCOM.Instance()).Transmitting = false;
                    HWND.Buttons_Toggle();
                }
            }
            else
            {
                // Matching ID: the unit is unlocked and the transfer flag is cleared before the
                // buttons are refreshed.
                HWND.DebugOutput("Korrekte ParameterID erkannt");
                HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                HWND.DebugOutput("Die Software ist bereit für Datenübertragungen");
                HWND.BedienteilLocked = false;
                (VirtualCOM.Instance()).Transmitting = false;
                HWND.Buttons_Toggle();
                if (PARAM_ID == 13)
                {
                    (VirtualCOM.Instance()).ReadSensorEnable = true;
                }
                else
                {
                    (VirtualCOM.Instance()).ReadSensorEnable = false;
                }
            }
            // Reached by every frame that passes the length and checksum tests, whether the ID
            // matched or not. The ID timeout therefore stops even after the mismatch dialog, and
            // IdError is reset for the next query.
            ID_TimeOut.Stop();
            if (IdError != 0)
            {
                IdError = 0;
            }
        }

        /// <summary>
        /// Starts an ID query. IdCounter is reset to 1 before the timer starts, so each new query
        /// gets the full three sends.
        /// </summary>
        public void ParameterIdLesen()
        {
            VirtualCOM Port = VirtualCOM.Instance();
            IdCounter = 1;
            ID_TimeOut.Start();
            Port.Parameter_GetID();
        }
        /// <summary>
        /// Timeout path for the ID query, called from ID_TimeOut_Procedure with the current
        /// IdCounter. With MaxAttemps_ID at 3: a counter of 1 resends and becomes 2, a counter of 2
        /// resends and becomes 3, and a counter of 3 logs the abort, clears Transmitting and
        /// refreshes the buttons. No flag is set on the abort path.
        /// </summary>
        public void ParameterIdLesen(int counter)
        {
            VirtualCOM Port = VirtualCOM.Instance();
            if (counter < MaxAttemps_ID)
            {
                IdCounter += 1;
                ID_TimeOut.Start();
                Port.Parameter_GetID();
            }
            else
            {
                HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                HWND.DebugOutput("\"ParameterID aus Bedienteil Auslesen\" nach");
                HWND.DebugOutput(MaxAttemps_ID.ToString() + " fehlerhaften Versuchen abgebrochen");
                Port.Transmitting = false;
                HWND.Buttons_Toggle();
            }
        }

        /// <summary>
        /// Retry step for a sensor request, using the same ReadCounter and limit as parameter
        /// reads. The post-increment compares the old count, so counts 1 and 2 resend and count 3
        /// gives up. Giving up sets CancelFlag, waits 150 ms and then clears PortPendingRead.
        /// </summary>
        private void SensordatenLesen(int n)
        {
            if (ReadCounter++ < MaxAttemps_RX)
            {
                //Polling aktualisieren
                VirtualCOM Port = VirtualCOM.Instance();
                // A pending shutdown or cancel consumes CancelFlag and sends nothing.
                // PortPendingRead is left as it was.
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    return;
                }
                Port.Sensor_Lesen();
            }
            else
            {
                HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                HWND.DebugOutput("\"Sensordaten lesen\" nach");
                HWND.DebugOutput(MaxAttemps_RX.ToString() + " fehlerhaften Versuchen abgebrochen");
                // CancelFlag is set first, and PortPendingRead stays true during the 150 ms pause.
                // A loop polling every 3 ms therefore sees the cancel while the flag it is waiting
                // on is still set.
                CancelFlag = true;
                System.Threading.Thread.Sleep(150);
                PortPendingRead = false;
            }
        }

        /// <summary>
        /// Reads from the device in four phases: the Betriebsstunden counter, the Betriebsstunden2
        /// counter, the software version, and then every entry of the active table. It blocks its
        /// thread with 3 ms sleeps while reply evaluators and timer handlers change the flags it
        /// polls. Only a complete run merges the received values and refreshes the window.
        /// </summary>
        public  void BedienteilLesen()
        {
            VirtualCOM Port = VirtualCOM.Instance();
            // Clears any pending flag left over from an earlier aborted run. It then sets
            // Transmitting and lets Buttons_Toggle update the controls for that state.
            PortPendingRead = false;
            Port.Transmitting = true;
            HWND.Buttons_Toggle();
            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
            if (Port.ServiceAccess)
                HWND.DebugOutput("Service-Parameter aus Bedienteil auslesen");
            else
                HWND.DebugOutput("Customer-Parameter aus Bedienteil auslesen");
            HWND.DebugOutput("Lese-/Schreibsteuerung gesperrt");
            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");

            /*
             *  Betriebsstunden erfassen.
             */
            HWND.DebugOutput("Betriebsstunden erfassen...");
            // Waits until the port is idle and no read is pending. Shutdown or CancelFlag aborts
            // here with a failure dialog, a released port and a hidden progress indicator.
            while (Port.IsBusy() || PortPendingRead)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    HWND.DebugOutput("Betriebsstunden konnten nicht erfasst werden");
                    HWND.ChangeProgressIndicator(1);
                    MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Threading.Thread.Sleep(250);
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    HWND.Update_Progress(0);
                    HWND.Hide_ProgressIndicator();
                    return;
                }
                System.Threading.Thread.Sleep(3);
            }
            // The flag is set before the request is sent. If a reply were handled between sending
            // and setting, its clear would be overwritten, and the wait below could then end only
            // through a cancel or a shutdown.
            PortPendingRead = true;
            // No timeout timer guards this request. The wait below ends when
            // AuswertungBetriebsstunden clears the flag, when CancelFlag is set (for example by a
            // bad frame), or on shutdown.
            Port.BetriebsstundenErfassen();
            while(PortPendingRead)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    HWND.DebugOutput("Betriebsstunden konnten nicht erfasst werden");
                    HWND.ChangeProgressIndicator(1);
                    MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Threading.Thread.Sleep(250);
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    HWND.Update_Progress(0);
                    HWND.Hide_ProgressIndicator();
                    return;
                }
                System.Threading.Thread.Sleep(3);
            }
            HWND.DebugOutput("Betriebsstunden erfolgreich erfasst");
            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");

            /*
             *  Betriebsstunden2 erfassen.
             */
            HWND.DebugOutput("Betriebsstunden2 erfassen...");
            // Same pattern for the Betriebsstunden2 counter. AuswertungBetriebsstunden tells the
            // two replies apart by byte 3.
            while (Port.IsBusy() || PortPendingRead)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    HWND.DebugOutput("Betriebsstunden konnten nicht erfasst werden");
                    HWND.ChangeProgressIndicator(1);
                    MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Threading.Thread.Sleep(250);
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    HWND.Update_Progress(0);
                    HWND.Hide_ProgressIndicator();
                    return;
                }
                System.Threading.Thread.Sleep(3);
            }
            PortPendingRead = true;
            Port.Betriebsstunden2Erfassen();
            while (PortPendingRead)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    HWND.DebugOutput("Betriebsstunden2 konnten nicht erfasst werden");
                    HWND.ChangeProgressIndicator(1);
                    MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Threading.Thread.Sleep(250);
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    HWND.Update_Progress(0);
                    HWND.Hide_ProgressIndicator();
                    return;
                }
                System.Threading.Thread.Sleep(3);
            }
            HWND.DebugOutput("Betriebsstunden2 erfolgreich erfasst");
            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");

            /*
             * Softwareversion erfassen.
             */
            HWND.DebugOutput("Softwareversion erfassen...");
            // Software version phase. AuswertungSoftwareVersion clears the flag after it stores
            // the string, without any status or checksum test, so any reply ends this wait.
            while (Port.IsBusy() || PortPendingRead)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    HWND.DebugOutput("Softwareversion konnte nicht erfasst werden");
                    HWND.ChangeProgressIndicator(1);
                    MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Threading.Thread.Sleep(250);
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    HWND.Update_Progress(0);
                    HWND.Hide_ProgressIndicator();
                    return;
                }
                System.Threading.Thread.Sleep(3);
            }
            PortPendingRead = true;
            Port.SoftwareVersionErfassen();
            while (PortPendingRead)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    HWND.DebugOutput("Softwareversion konnte nicht erfasst werden");
                    HWND.ChangeProgressIndicator(1);
                    MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Threading.Thread.Sleep(250);
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    HWND.Update_Progress(0);
                    HWND.Hide_ProgressIndicator();
                    return;
                }
                System.Threading.Thread.Sleep(3);
            }
            HWND.DebugOutput("Softwareversion erfolgreich erfasst");
            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");

            /*
             *  Sämtliche Parameter erfassen.
             */
            RX_Watch.Reset();
            // Only the parameter phase is timed. The counter and version requests above do not
            // count toward the logged transfer time.
            RX_Watch.Start();

            // A fresh list for this run. AuswertungLesen appends one entry to it per accepted
            // reply.
            RX_Temp = new List<Param>();
            // progress starts at 1 and is incremented after each use. With N entries the bar shows
            // 1/N for the first entry and N/N = 1.0 for the last. With the 26-entry ID 13 customer
            // table, the first step is about 0.038.
            double progress = 1d;
            // Service access selects ParameterListService, otherwise ParameterList is used. The
            // two branches differ only in the table they walk.
            if (Port.ServiceAccess)
            {
                double ProgDenominator = ParameterListService.Count;
                HWND.Show_ProgressIndicator();
                foreach (Param entry in ParameterListService)
                {
                    HWND.Update_Progress(progress++ / ProgDenominator);
                    // Requests go out strictly one at a time. The next one is sent only after the
                    // previous reply, or its final timeout, has cleared PortPendingRead.
                    while (Port.IsBusy() || PortPendingRead)
                    {
                        if (HWND.ShutDownFlag || CancelFlag)
                        {
                            CancelFlag = false;
                            RX_Watch.Stop();
                            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                            HWND.DebugOutput("Übertragungszeit bis zum Abbruch: " + RX_Watch.Elapsed.ToString());
                            HWND.ChangeProgressIndicator(1);
                            // PINLocked, set by AuswertungLesen on a PIN status, selects the PIN
                            // message instead of the generic failure message.
                            if (HWND.PINLocked)
                            {
                                MessageBox.Show(HWND.language._LanguageSet.PIN_gesperrt,
                                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                                    MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                            else
                            {
                                MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                                    MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                            System.Threading.Thread.Sleep(250);
                            Port.Transmitting = false;
                            HWND.Buttons_Toggle();
                            HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                            HWND.Update_Progress(0);
                            HWND.Hide_ProgressIndicator();
                            return;
                        }
                        System.Threading.Thread.Sleep(3);
                    }
                    // Flag, counter, address and timer are all set before the send. The reply
                    // evaluator and the timeout handler therefore find the state of this request,
                    // and ReadCounter 1 counts this first send.
                    PortPendingRead = true;
                    ReadCounter = 1;
                    PENDING_READ_NR = entry.Adresse;
                    RX_TimeOut.Start();
                    // The ID is sent as its low byte, the same value the evaluators compare byte 3
                    // against.
                    Port.Parameter_Lesen((byte)PARAM_ID, entry.Adresse);
                }
            }
            else
            {
                // The customer branch matches the service branch above, but walks ParameterList.
                double ProgDenominator = ParameterList.Count;
                HWND.Show_ProgressIndicator();
                foreach (Param entry in ParameterList)
                {
                    HWND.Update_Progress(progress++ / ProgDenominator);
                    while (Port.IsBusy() || PortPendingRead)
                    {
                        if (HWND.ShutDownFlag || CancelFlag)
                        {
                            CancelFlag = false;
                            RX_Watch.Stop();
                            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                            HWND.DebugOutput("Übertragungszeit bis zum Abbruch: " + RX_Watch.Elapsed.ToString());
                            HWND.ChangeProgressIndicator(1);
                            if (HWND.PINLocked)
                            {
                                MessageBox.Show(HWND.language._LanguageSet.PIN_gesperrt,
                                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                                    MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                            else
                            {
                                MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                                    MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                            System.Threading.Thread.Sleep(250);
                            Port.Transmitting = false;
                            HWND.Buttons_Toggle();
                            HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                            HWND.Update_Progress(0);
                            HWND.Hide_ProgressIndicator();
                            return;
                        }
                        System.Threading.Thread.Sleep(3);
                    }
                    PortPendingRead = true;
                    ReadCounter = 1;
                    PENDING_READ_NR = entry.Adresse;
                    RX_TimeOut.Start();
                    Port.Parameter_Lesen((byte)PARAM_ID, entry.Adresse);
                }
            }

            // The last request may still be pending after the loop. A cancel here releases the
            // port and the buttons, but shows no dialog and does not reset or hide the progress
            // indicator.
            while (PortPendingRead)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    {
                        CancelFlag = false;
                        Port.Transmitting = false;
                        HWND.Buttons_Toggle();
                        HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                        return;
                    }
                }
                System.Threading.Thread.Sleep(3);
            }

            /*
             *  Parameterverteilung ins GUI übernehmen
             */

            if (Port.ServiceAccess && !Default) // Service lesen
            {
                // Merge step. Each received entry updates the table entry with the same address,
                // and Factory, Min and Max are also written into the window's arrays indexed by
                // that address. A service read sets ParameterArtIndex to 1 and a service default
                // read sets it to 2. The customer branches leave it unchanged.
                foreach (Param rx in RX_Temp)
                {
                    foreach (Param param in ParameterListService)
                    {
                        if (param.Adresse == rx.Adresse)
                        {
                            param.Wert = rx.Wert;
                            param.Factory = rx.Factory;
                            HWND.FactoryValues[param.Adresse] = rx.Factory;
                            param.Min = rx.Min;
                            HWND.MinValues[param.Adresse] = rx.Min;
                            param.Max = rx.Max;
                            HWND.MaxValues[param.Adresse] = rx.Max;
                        }
                    }
                }
                HWND.ParameterArtIndex = 1;
            }
            else if (Port.ServiceAccess && Default) // Service default
            {
                // Default read: Wert takes the received factory byte. For example, a reply with
                // value 40 and factory 60 leaves Wert at 60. Default is then reset, so the next
                // read takes current values again.
                foreach (Param rx in RX_Temp)
                {
                    foreach (Param param in ParameterListService)
                    {
                        if (param.Adresse == rx.Adresse)
                        {
                            param.Wert = rx.Factory;
                            param.Factory = rx.Factory;
                            HWND.FactoryValues[param.Adresse] = rx.Factory;
                            param.Min = rx.Min;
                            HWND.MinValues[param.Adresse] = rx.Min;
                            param.Max = rx.Max;
                            HWND.MaxValues[param.Adresse] = rx.Max;
                        }
                    }
                }
                HWND.ParameterArtIndex = 2;
                Default = false;
            }
            else if (!Port.ServiceAccess && !Default) // Customer lesen
            {
                // Customer read: current values, factory values and limits all come from the
                // device.
                foreach (Param rx in RX_Temp)
                {
                    foreach (Param param in ParameterList)
                    {
                        if (param.Adresse == rx.Adresse)
                        {
                            param.Wert = rx.Wert;
                            param.Factory = rx.Factory;
                            HWND.FactoryValues[param.Adresse] = rx.Factory;
                            param.Min = rx.Min;
                            HWND.MinValues[param.Adresse] = rx.Min;
                            param.Max = rx.Max;
                            HWND.MaxValues[param.Adresse] = rx.Max;
                        }
                    }
                }
            }
            else if (!Port.ServiceAccess && Default) // Customer default
            {
                // Customer default read: Wert receives the factory byte, as in the service default
                // branch. Default is cleared afterwards.
                foreach (Param rx in RX_Temp)
                {
                    foreach (Param param in ParameterList)
                    {
                        if (param.Adresse == rx.Adresse)
                        {
                            param.Wert = rx.Factory;
                            param.Factory = rx.Factory;
                            HWND.FactoryValues[param.Adresse] = rx.Factory;
                            param.Min = rx.Min;
                            HWND.MinValues[param.Adresse] = rx.Min;
                            param.Max = rx.Max;
                            HWND.MaxValues[param.Adresse] = rx.Max;
                        }
                    }
                }
                Default = false;
            }
            // Dropping the list ends collection for this run. The next BedienteilLesen creates a
            // new one.
            RX_Temp = null;
            RX_Watch.Stop();

            // Records which table now holds device data, service or customer.
            if (Port.ServiceAccess) HWND.ConfigLoadedService = true;
            else HWND.ConfigLoaded = true;

            // The window is refreshed once the tables and the Min, Max and Factory arrays hold the
            // new data. GUI_Update(false) runs once more after Update_Boundries.
            HWND.UpdateLanguageDynamics();
            HWND.GUI_Update(false);
            HWND.Toggle_Edit_Enabled();
            HWND.Update_Boundries();
            HWND.GUI_Update(false);

            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
            HWND.DebugOutput("Parameter vollständig eingelesen und übernommen");
            HWND.DebugOutput("Übertragungszeit: " + RX_Watch.Elapsed.ToString());

            // Transmitting is released only after the merge and the refresh, so the controls stay
            // in their transfer state until the data is in place.
            Port.Transmitting = false;
            HWND.Buttons_Toggle();
            HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
            System.Threading.Thread.Sleep(15);

            HWND.Hide_ProgressIndicator();
        }

        /// <summary>
        /// Timeout retry for one read, called from RX_TimeOut_Procedure with the pending address.
        /// ReadCounter++ compares the old value. After BedienteilLesen has set it to 1, the first
        /// timeout sees 1 and resends, the second sees 2 and resends, and the third sees 3 and
        /// gives up.
        /// </summary>
        private void ParameterLesen(int adresse)
        {
            if(ReadCounter++ < MaxAttemps_RX)
            {
                //Polling aktualisieren
                VirtualCOM Port = VirtualCOM.Instance();
                // A pending shutdown or cancel consumes CancelFlag, and no resend happens.
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    return;
                }

                // Looks the address up in the active table and resends for each match. Because the
                // tables hold each address once, one request goes out. It waits for an idle port
                // in 1 ms sleeps, on the dispatcher thread that runs the Tick.
                foreach(Param entry in (Port.ServiceAccess ? ParameterListService : ParameterList))
                {
                    if(entry.Adresse == adresse)
                    {
                        while (Port.IsBusy()) { System.Threading.Thread.Sleep(1); };
                        // Setting the flag and restarting the timer before the send mirrors the
                        // first send in BedienteilLesen.
                        PortPendingRead = true;
                        RX_TimeOut.Start();
                        Port.Parameter_Lesen((byte)PARAM_ID, entry.Adresse);
                    }
                }
            }
            else
            {
                HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                HWND.DebugOutput("\"Bedienteil Auslesen\" bei Parameter " + adresse.ToString() + " nach");
                HWND.DebugOutput(MaxAttemps_RX.ToString() + " fehlerhaften Versuchen abgebrochen");
                // As in SensordatenLesen, CancelFlag is set first and PortPendingRead stays true
                // during the 150 ms pause, so the polling loop in BedienteilLesen sees the cancel
                // before its wait condition changes.
                CancelFlag = true;
                System.Threading.Thread.Sleep(150);
                PortPendingRead = false;
            }
        }

        /// <summary>
        /// Sends the Wert of each entry in the active table to the device, one write at a time.
        /// Each write is guarded by TX_TimeOut and allowed up to three sends. Entries below address
        /// 16 are never sent. In customer mode, further addresses are skipped depending on
        /// PARAM_ID. The table is sent as it stands, without a prior read.
        /// </summary>
        public void BedienteilSchreiben()
        {
            VirtualCOM Port = VirtualCOM.Instance();
            PortPendingWrite = false;
            Port.Transmitting = true;
            HWND.Buttons_Toggle();
            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
            if (Port.ServiceAccess)
                HWND.DebugOutput("Service-Parameter in Bedienteil schreiben");
            else
                HWND.DebugOutput("Customer-Parameter in Bedienteil schreiben");
            HWND.DebugOutput("Lese-/Schreibsteuerung gesperrt");
            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");

            TX_Watch.Reset();
            TX_Watch.Start();
            // Progress counts from 1 in the same way as in BedienteilLesen, giving 1/N for the
            // first entry and 1.0 for the last.
            double progress = 1;

            HWND.Show_ProgressIndicator();
            if (Port.ServiceAccess)
            {
                double ProgDenominator = ParameterListService.Count;
                foreach (Param entry in ParameterListService)
                {
                    // The progress step comes before the address checks, so entries that are
                    // skipped still move the bar.
                    HWND.Update_Progress(progress++ / ProgDenominator);
                    // The first 16 addresses are never sent, in either branch.
                    if (entry.Adresse >= 16) // first 16bytes readonly 
                    {
                        if (!Port.ServiceAccess && entry.Adresse > 31 && PARAM_ID < 11)
                            continue;
                        if (!Port.ServiceAccess && entry.Adresse > 47 && PARAM_ID >= 11)
                            continue;
                        // Each write waits for an idle port and for the previous acknowledgement
                        // or its final timeout. Shutdown or cancel aborts with a dialog.
                        while (Port.IsBusy() || PortPendingWrite)
                        {
                            if (HWND.ShutDownFlag || CancelFlag)
                            {
                                CancelFlag = false;
                                TX_Watch.Stop();
                                HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                                HWND.DebugOutput("Übertragungszeit bis zum Abbruch: " + TX_Watch.Elapsed.ToString());
                                HWND.ChangeProgressIndicator(1);
                                MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                                    MessageBoxButton.OK, MessageBoxImage.Error);
                                System.Threading.Thread.Sleep(250);
                                Port.Transmitting = false;
                                HWND.Buttons_Toggle();
                                HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                                HWND.Update_Progress(0);
                                HWND.Hide_ProgressIndicator();
                                return;
                            }
                            System.Threading.Thread.Sleep(3);
                        }
                        // As for reads, the flag, counter, address and timer are set before the
                        // send, so TX_TimeOut_Procedure resends this address with WriteCounter
                        // already at 1.
                        PortPendingWrite = true;
                        WriteCounter = 1;
                        PENDING_WRITE_NR = entry.Adresse;
                        TX_TimeOut.Start();
                        Port.Parameter_Schreiben((byte)PARAM_ID, entry.Adresse, entry.Wert);
                    }
                }
            }
            else
            {
                // The customer branch walks ParameterList.
                double ProgDenominator = ParameterList.Count;
                foreach (Param entry in ParameterList)
                {
                    HWND.Update_Progress(progress++ / ProgDenominator); 
                    // For the ID 1 table, this skips P001 through P093 at addresses 0 to 15.
                    if (entry.Adresse >= 16) // first 16bytes readonly 
                    {
                        // IDs below 11 in customer mode send 16 to 31 plus 38, 39 and 40. In the
                        // ID 1 table, V035 at 38, V041 at 39 and V042 at 40 are written, while
                        // V043 at 41 is skipped. The ID 2 to 5 customer tables end at 31, so
                        // nothing is skipped there.
                        if (PARAM_ID < 11)
                        {
                            if (!Port.ServiceAccess && entry.Adresse > 31 &&
                                entry.Adresse != 38 && entry.Adresse != 39 && entry.Adresse != 40)
                                continue;
                        }
                        else
                        {
                            // IDs 11 and above skip addresses over 47. The ID 11 and ID 13
                            // customer tables end at 39 and 42, so every entry in them from 16
                            // upward is sent.
                            if (!Port.ServiceAccess && entry.Adresse > 47)
                                continue;
                        }
                        while (Port.IsBusy() || PortPendingWrite)
                        {
                            if (HWND.ShutDownFlag || CancelFlag)
                            {
                                CancelFlag = false;
                                TX_Watch.Stop();
                                HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                                HWND.DebugOutput("Übertragungszeit bis zum Abbruch: " + TX_Watch.Elapsed.ToString());
                                HWND.ChangeProgressIndicator(1);
                                MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                                    MessageBoxButton.OK, MessageBoxImage.Error);
                                System.Threading.Thread.Sleep(250);
                                Port.Transmitting = false;
                                HWND.Buttons_Toggle();
                                HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                                HWND.Update_Progress(0);
                                HWND.Hide_ProgressIndicator();
                                return;
                            }
                            System.Threading.Thread.Sleep(3);
                        }
                        PortPendingWrite = true;
                        WriteCounter = 1;
                        PENDING_WRITE_NR = entry.Adresse;
                        TX_TimeOut.Start();
                        Port.Parameter_Schreiben((byte)PARAM_ID, entry.Adresse, entry.Wert);
                    }
                }
            }
            // Short pause before the final wait for the last acknowledgement.
            System.Threading.Thread.Sleep(5);

            // A cancel during this last wait stops the timer log and releases the port, but shows
            // no dialog and leaves the progress indicator as it is.
            while (PortPendingWrite)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    TX_Watch.Stop();
                    HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                    HWND.DebugOutput("Übertragungszeit bis zum Abbruch: " + TX_Watch.Elapsed.ToString());
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    return;
                }
                System.Threading.Thread.Sleep(2);
            }
            TX_Watch.Stop();

            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
            HWND.DebugOutput("Parameter vollständig an das Bedienteil übertragen");
            // The elapsed time is logged with an "s" suffix, unlike in the read log.
            HWND.DebugOutput("Übertragungszeit: " + TX_Watch.Elapsed.ToString() + " s");
            
            Port.Transmitting = false;
            HWND.Buttons_Toggle();
            HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
            System.Threading.Thread.Sleep(20);
            HWND.Hide_ProgressIndicator();
        }

        /// <summary>
        /// Timeout retry for one write, the counterpart of ParameterLesen. It compares WriteCounter
        /// before incrementing it, so counts 1 and 2 resend and count 3 sets CancelFlag, waits 150
        /// ms with PortPendingWrite still true, and then clears it.
        /// </summary>
        private void ParameterSchreiben(int adresse)
        {
            if (WriteCounter++ < MaxAttemps_TX)
            {
                //Polling aktualisieren
                VirtualCOM Port = VirtualCOM.Instance();
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    return;
                }

                // Resends the current Wert of the table entry. If that value was edited after the
                // first send, the retry carries the new value.
                foreach (Param entry in (Port.ServiceAccess ? ParameterListService : ParameterList))
                {
                    if (entry.Adresse == adresse)
                    {
                        while (Port.IsBusy()) { System.Threading.Thread.Sleep(1); };
                        PortPendingWrite = true;
                        TX_TimeOut.Start();
                        Port.Parameter_Schreiben((byte)PARAM_ID, entry.Adresse, entry.Wert);
                    }
                }
            }
            else
            {
                HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                HWND.DebugOutput("\"Bedienteil Beschreiben\" bei Parameter " + adresse.ToString() + " nach");
                HWND.DebugOutput(MaxAttemps_TX.ToString() + " fehlerhaften Versuchen abgebrochen");
                CancelFlag = true;
                System.Threading.Thread.Sleep(150);
                PortPendingWrite = false;
            }
        }

        /// <summary>
        /// Clears the Betriebsstunden2 counter on the device, then reads both counters back through
        /// AuswertungBetriebsstunden. The three requests share PortPendingRead with the read
        /// sequence and have no timeout timer. Progress moves in fixed steps of 0.17, 0.33, 0.5,
        /// 0.66, 0.83, 0.99 and finally 1.0, with a 15 ms pause after each of the first six.
        /// </summary>
        public void BedienteilBetriebsstundenLoeschen()
        {
            VirtualCOM Port = VirtualCOM.Instance();
            int pause = 15;

            // Clears any stale pending flag before locking the controls, just as BedienteilLesen
            // does.
            PortPendingRead = false;
            Port.Transmitting = true;
            HWND.Buttons_Toggle();
            HWND.Update_Progress(0.0);
            HWND.Show_ProgressIndicator();

            HWND.DebugOutput("Betriebsstunden2 löschen...");
            // Waits for an idle port before the clear request. Shutdown or cancel aborts with the
            // generic failure dialog.
            while(Port.IsBusy() || PortPendingRead)
            {
                if(HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    HWND.DebugOutput("Betriebsstunden2 konnten nicht gelöscht werden");
                    HWND.ChangeProgressIndicator(1);
                    MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                        HWND.language._LanguageSet.FehlgeschlagenTitel,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Threading.Thread.Sleep(250);
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    HWND.Update_Progress(0);
                    HWND.Hide_ProgressIndicator();
                    return;
                }
                System.Threading.Thread.Sleep(3);
            }
            // The flag is set before sending, so the reply handler's clear cannot be lost.
            PortPendingRead = true;
            Port.Betriebsstunden2Loeschen();

            HWND.Update_Progress(0.17);
            System.Threading.Thread.Sleep(pause);

            // The flag is cleared only when the clear reply reports STATUS_ERLEDIGT. A PIN status
            // sets HWND.PINLocked before CancelFlag, which is why this abort path can show the PIN
            // message.
            while (PortPendingRead)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    HWND.DebugOutput("Betriebsstunden2 konnten nicht gelöscht werden");
                    HWND.ChangeProgressIndicator(1);
                    if (HWND.PINLocked)
                    {
                        MessageBox.Show(HWND.language._LanguageSet.PIN_gesperrt,
                            HWND.language._LanguageSet.FehlgeschlagenTitel,
                            MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                            HWND.language._LanguageSet.FehlgeschlagenTitel,
                            MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    System.Threading.Thread.Sleep(250);
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    HWND.Update_Progress(0);
                    HWND.Hide_ProgressIndicator();
                    return;
                }
                System.Threading.Thread.Sleep(3);
            }
            HWND.Update_Progress(0.33);
            System.Threading.Thread.Sleep(pause);

            HWND.DebugOutput("Betriebsstunden2 erfolgreich gelöscht");
            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");

            // Reads the first counter back after the clear. AuswertungBetriebsstunden sends it to
            // BerechneBetriebsstunden.
            HWND.DebugOutput("Betriebsstunden erfassen...");
            while (Port.IsBusy() || PortPendingRead)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    HWND.DebugOutput("Betriebsstunden konnten nicht erfasst werden");
                    HWND.ChangeProgressIndicator(1);
                    MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Threading.Thread.Sleep(250);
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    HWND.Update_Progress(0);
                    HWND.Hide_ProgressIndicator();
                    return;
                }
                System.Threading.Thread.Sleep(3);
            }
            PortPendingRead = true;
            Port.BetriebsstundenErfassen();

            HWND.Update_Progress(0.5);
            System.Threading.Thread.Sleep(pause);
            while (PortPendingRead)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    HWND.DebugOutput("Betriebsstunden konnten nicht erfasst werden");
                    HWND.ChangeProgressIndicator(1);
                    MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Threading.Thread.Sleep(250);
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    HWND.Update_Progress(0);
                    HWND.Hide_ProgressIndicator();
                    return;
                }
                System.Threading.Thread.Sleep(3);
            }
            HWND.Update_Progress(0.66);
            System.Threading.Thread.Sleep(pause);
            HWND.DebugOutput("Betriebsstunden erfolgreich erfasst");
            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");

            HWND.DebugOutput("Betriebsstunden2 erfassen...");
            // Reads the cleared counter back, so the window receives its new value through
            // BerechneBetriebsstunden2.
            while (Port.IsBusy() || PortPendingRead)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    HWND.DebugOutput("Betriebsstunden konnten nicht erfasst werden");
                    HWND.ChangeProgressIndicator(1);
                    MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Threading.Thread.Sleep(250);
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    HWND.Update_Progress(0);
                    HWND.Hide_ProgressIndicator();
                    return;
                }
                System.Threading.Thread.Sleep(3);
            }
            PortPendingRead = true;
            Port.Betriebsstunden2Erfassen();
            HWND.Update_Progress(0.83);
            System.Threading.Thread.Sleep(pause);
            while (PortPendingRead)
            {
                if (HWND.ShutDownFlag || CancelFlag)
                {
                    CancelFlag = false;
                    HWND.DebugOutput("Betriebsstunden2 konnten nicht erfasst werden");
                    HWND.ChangeProgressIndicator(1);
                    MessageBox.Show(HWND.language._LanguageSet.UebertragungFehlgeschlagen,
                    HWND.language._LanguageSet.FehlgeschlagenTitel,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Threading.Thread.Sleep(250);
                    Port.Transmitting = false;
                    HWND.Buttons_Toggle();
                    HWND.DebugOutput("Lese-/Schreibsteuerung freigegeben");
                    HWND.Update_Progress(0);
                    HWND.Hide_ProgressIndicator();
                    return;
                }
                System.Threading.Thread.Sleep(3);
            }
            HWND.Update_Progress(0.99);
            System.Threading.Thread.Sleep(pause);
            HWND.DebugOutput("Betriebsstunden2 erfolgreich erfasst");
            HWND.DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");

            // The final step sets the bar to 1.0 before releasing the port and hiding the
            // indicator.
            HWND.Update_Progress(1d);
            Port.Transmitting = false;
            HWND.Buttons_Toggle();
            System.Threading.Thread.Sleep(15);
            HWND.Hide_ProgressIndicator();
        }

        /// <summary>
        /// Validates a counter reply and hands its five data bytes to the window. Failures set
        /// CancelFlag without clearing PortPendingRead, so the waiting loop aborts. Byte 3 equal to
        /// ZAEHLER_BETRIEBSSTUNDEN2 selects the second counter, and any other value goes to
        /// BerechneBetriebsstunden.
        /// </summary>
        internal void AuswertungBetriebsstunden(byte[] Data)
        {
            int n = Data.Count();
            // The || short-circuits: a frame of any other length is rejected before Data[0] is
            // read, so an empty array is handled too. A 10-byte frame also needs 10 in byte 0.
            if (n != 10 || Data[0] != 10)
            {
                HWND.DebugOutput("Daten unvollständig");
                CancelFlag = true;
                return;
            }
            else if (Data[9] != (byte)((Data[0] + Data[1] + Data[2] + Data[3] + Data[4] + Data[5] + Data[6] + Data[7] + Data[8]) % 256))
            {
                HWND.DebugOutput("Checksumme falsch");
                CancelFlag = true;
                return;
            }
            // Bytes 4 to 8 are copied into a new five-byte array, so the window works on its own
            // buffer rather than on the received frame.
            byte[] TempData = new byte[5];
            TempData[0] = Data[4];
            TempData[1] = Data[5];
            TempData[2] = Data[6];
            TempData[3] = Data[7];
            TempData[4] = Data[8];

            if (Data[3] == VirtualCOM.ZAEHLER_BETRIEBSSTUNDEN2)
            {
                HWND.BerechneBetriebsstunden2(TempData);
            }
            else
            {
                HWND.BerechneBetriebsstunden(TempData);
            }
            PortPendingRead = false;
        }

        /// <summary>
        /// Validates the 5-byte clear reply, with the checksum of bytes 0 to 3 in byte 4, and reads
        /// byte 3 as a status. STATUS_ERLEDIGT clears PortPendingRead. STATUS_PIN_GESPERRT sets
        /// PINLocked, calls PIN_Toggle and cancels. Any other status cancels.
        /// </summary>
        internal void AuswertungBetriebsstundenLoeschen(byte[] Data)
        {
            int n = Data.Count();
            if (n != 5)
            {
                HWND.DebugOutput("Daten unvollständig");
                CancelFlag = true;
                return;
            }
            else if (Data[4] != (byte)((Data[0] + Data[1] + Data[2] + Data[3]) % 256))
            {
                HWND.DebugOutput("Checksumme falsch");
                CancelFlag = true;
                return;
            }
            if (Data[3] == VirtualCOM.STATUS_ERLEDIGT)
            {
                HWND.DebugOutput("Betriebsstunden geloescht");
                PortPendingRead = false;
                return;
            }
            else if (Data[3] == VirtualCOM.STATUS_PIN_GESPERRT)
            {
                HWND.DebugOutput("Betriebsstunden nicht geloescht, PIN gesperrt.");
                HWND.PINLocked = true;
                HWND.PIN_Toggle();
                CancelFlag = true;
                return;
            }
            else
            {
                HWND.DebugOutput("Betriebsstunden nicht geloescht, unbekannnter Fehler.");
                CancelFlag = true;
            }

        }

        /// <summary>
        /// Takes Data[0] - 6 characters as ASCII, starting at index 5, and stores them in the
        /// static MainWindow.BedienteilVersion. For example, Data[0] = 14 gives 8 characters from
        /// indexes 5 to 12. PortPendingRead is cleared once the string is stored.
        /// </summary>
        internal void AuswertungSoftwareVersion(byte[] Data)
        {
            int len = Data[0] - 6;
            MainWindow.BedienteilVersion = System.Text.Encoding.ASCII.GetString(Data, 5, len);
            PortPendingRead = false;
        }
    /*
     *  CallBack- Routinen für Timer
     */
    #region EventHandler
    private void RX_TimeOut_Procedure(Object sender, EventArgs e)
    {
        // Stops the timer so it does not tick again every 500 ms. ParameterLesen then either
        // resends, which restarts the timer, or gives up.
        RX_TimeOut.Stop();
        ParameterLesen(PENDING_READ_NR);
    }
    private void TX_TimeOut_Procedure(Object sender, EventArgs e)
    {
        // Same pattern for writes: the timer stops, and ParameterSchreiben decides between a
        // resend and cancelling.
        TX_TimeOut.Stop();
        ParameterSchreiben(PENDING_WRITE_NR);
    }
    private void ID_TimeOut_Procedure(Object sender, EventArgs e)
    {
        // Stops the 150 ms ID timer and passes the current send count to ParameterIdLesen(int).
        ID_TimeOut.Stop();
        ParameterIdLesen(IdCounter);
    }
    #endregion

        /*
         *  Parameter-Objekt-Klasse
         */
        internal class Param
        {
            /// <summary>
            /// One table entry. Groesse is 1 for every entry the constructor creates. All numeric
            /// fields are bytes, so constant arguments in the tables must lie within 0 to 255, and
            /// received frame bytes fit without conversion.
            /// </summary>
            internal string Name = string.Empty;
            internal byte Adresse, Groesse, Wert, Min, Max, Factory;

            /// <summary>
            /// The argument order is name, address, size, value, minimum, maximum, factory.
            /// AuswertungLesen relies on this order when it passes frame bytes 4, 6, 7 and 5.
            /// </summary>
            public Param(string name, byte adresse, byte groesse, byte wert, byte min, byte max, byte factory)
            {
                Name = name;
                Adresse = adresse;
                Groesse = groesse;
                Wert = wert;
                Min = min;
                Max = max;
                Factory = factory;
            }
        }
    }
}
