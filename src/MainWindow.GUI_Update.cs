/*
 * Copies parameter values from shared lists into the window's controls. Depending on factoryReset,
 * each entry's current value (Wert) or its factory value (Factory) is shown. A call from a thread
 * other than the window's is re-run synchronously on the window's Dispatcher, so every control
 * write happens on the UI thread. In each mode the service list is applied when AnmeldungService
 * is set, then the customer list when AnmeldungCustomer is set, so a control that both lists reach
 * ends with the customer value. A factory reset also refreshes boundaries and visibility before
 * Factory_Update, which runs in both modes.
 */
using System.Windows;
using System.Threading;
using System;
using MessageBox = System.Windows.MessageBox;


namespace KWL_45_MIVIREN
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {         
        /// <summary>
        /// Refreshes the controls from the parameter lists. With factoryReset false it shows each
        /// entry's Wert; with true it shows each entry's Factory value and then runs
        /// Update_Boundries, a short pause, Dynamic_Visibility and a debug message. Factory_Update
        /// is called at the end of both paths, but only in the UI-thread run. When called from
        /// another thread, the method only forwards itself to the Dispatcher and does that work
        /// inside the forwarded call. The parameter lists are only read, never changed. Entries
        /// whose Name matches no case are skipped without error.
        /// </summary>
        internal void GUI_Update(bool factoryReset)
        {
            // Compares the Dispatcher's thread with the current thread by managed thread ID, which
            // answers the same question as Dispatcher.CheckAccess. WPF controls may only be
            // touched from the thread that owns them, so any other caller takes the marshaling
            // branch instead of writing controls directly.
            if (this.Dispatcher.Thread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                // The try covers only the forwarded call. Exceptions thrown while the update runs
                // on the UI thread come back through Dispatcher.Invoke and are caught here. A call
                // made directly on the UI thread has no handler in this method, so its exceptions
                // go to the caller.
                try
                {
                    // Wraps this same method in a GUI_Update_Callback delegate so the Dispatcher
                    // can call it again. In that second call the thread IDs match, so execution
                    // takes the else branch and does the real work.
                    GUI_Update_Callback d = new GUI_Update_Callback(GUI_Update);
                    // Dispatcher.Invoke is synchronous: the calling thread blocks until the UI
                    // thread has finished the whole update, including Factory_Update. When
                    // GUI_Update returns, the controls already show the new values. The flag
                    // travels as the only element of the argument array and must match the
                    // delegate's single bool parameter.
                    this.Dispatcher.Invoke(d, new object[] { factoryReset });                    
                }
                catch (Exception ex)
                {
                    // The text is the prefix joined with the exception's ToString(), so the dialog
                    // shows type, message and stack trace. The dialog is opened from the calling
                    // background thread. Controls that were written before the exception keep
                    // their new values, because nothing is rolled back.
                    MessageBox.Show("Ausnahmefehler: " + ex);
                }
            }
            else
            {
                // Records which P050 option was applied, as 1 to 5. It stays 0 if neither list
                // contains a P050 entry. After a factory reset it is passed to Dynamic_Visibility.
                // When both login flags are set, the customer pass runs second and can overwrite
                // the service pass's value.
                int factoryMivirenMode = 0;
                // false selects the live-value passes that read p.Wert; true selects the factory
                // passes that read p.Factory. There are four switches in total: live service, live
                // customer, factory service and factory customer. A parameter added to one switch
                // appears only in the mode and list that switch covers.
                if (!factoryReset)
                {
                    #region AnimationenService

                    // The service pass runs only while AnmeldungService is set. The customer block
                    // below has its own independent check, so both passes, one of them, or neither
                    // may run in a single call.
                    if (AnmeldungService)
                    {                 
                        // Entries are processed in list order. If a name appears twice, both
                        // entries are applied, and the control keeps the value from the later
                        // entry.
                        foreach (Parameter.Param p in parameter.ParameterListService) // fuer alle Elemente in der Parameterliste
                        {
                            // Matching is an exact, case-sensitive string comparison. For example,
                            // an entry named "p002" matches no case and changes nothing.
                            switch (p.Name) // abhaengig vom Namen
                            {
                                // Shown unscaled: a Wert of 30 appears as 30.0. The same P002
                                // control is also written by the customer pass, which runs later.
                                case "P002":
                                    P002.Value = (double)p.Wert;
                                    break;

                                // Copied one-to-one, with no scaling and no PARAM_ID check.
                                case "PAR_ENTPRELL_T1_T2_TIM":
                                    PAR_ENTPRELL_T1_T2_TIM.Value = (double)p.Wert;                                
                                    break;

                                // The cast happens before the division, so the division is done in
                                // floating point: Wert 25 shows as 2.5. Without the cast, 25 / 10
                                // would be integer division, giving 2 and losing the tenth.
                                case "P003":
                                    P003.Value = (double)p.Wert / 10;
                                    break;

                                // Uses the same tenths scaling as P003: a stored 7 appears as 0.7
                                // and a stored 40 as 4.0.
                                case "PAR_DELAY_LS_TIM":
                                    PAR_DELAY_LS_TIM.Value = (double)p.Wert / 10;
                                    break;

                                // The mapping is inverted: 0 checks the box and 1 clears it. Any
                                // other value leaves the box as it was before this call.
                                case "PAR_FILTER_LS_STOP":
                                    if (p.Wert == 1)
                                        PAR_FILTER_LS_STOP.IsChecked = false;
                                    if (p.Wert == 0)
                                        PAR_FILTER_LS_STOP.IsChecked = true;
                                    break;

                                // Copied unscaled. This control has no _Service counterpart, so
                                // the service and customer passes both write the same P005
                                // control.
                                case "P005":
                                    P005.Value = (double)p.Wert;
                                    break;

                                // Copied unscaled into the shared PAR_ENTPRELL_EK_TIM control.
                                case "PAR_ENTPRELL_EK_TIM":
                                    PAR_ENTPRELL_EK_TIM.Value = (double)p.Wert;
                                    break;

                                // Tenths scaling: a Wert of 120 appears as 12.0 and a Wert of 5 as
                                // 0.5.
                                case "P006":
                                    P006.Value = (double)p.Wert / 10;
                                    break;

                                // Only 1 and 0 are handled. Any other value leaves both P007
                                // service controls unchanged. This code never sets either control
                                // to false; whether checking one clears the other depends on how
                                // the controls are grouped in the window.
                                case "P007":
                                    if (p.Wert == 1)
                                        P007_Alle_Service.IsChecked = true;
                                    if (p.Wert == 0)
                                        P007_Zuluft_Service.IsChecked = true;
                                    break;

                                // Values 1 to 5 each check one of five service controls. A value
                                // of 0 or above 5 checks none and leaves the earlier selection
                                // showing.
                                case "P008":
                                    if (p.Wert == 1)
                                        P008_Querluft_Service.IsChecked = true;
                                    if (p.Wert == 2)
                                        P008_Zuluft_Service.IsChecked = true;
                                    if (p.Wert == 3)
                                        P008_LS0_Service.IsChecked = true;
                                    if (p.Wert == 4)
                                        P008_LS5_Service.IsChecked = true;
                                    if (p.Wert == 5)
                                        P008_Abluft_Service.IsChecked = true;
                                    break;

                                // Values 1 to 5 each check one of five _KWL42 service controls.
                                // Value 6 is recognised only in the nested test below. Any other
                                // value checks nothing.
                                case "FKT_EXTERN":
                                    if (p.Wert == 1)
                                    {
                                        FKT_EXTERN_Normalbetrieb_Service_KWL42.IsChecked = true;
                                    }
                                    if (p.Wert == 2)
                                    {
                                        FKT_EXTERN_Zuluft_Service_KWL42.IsChecked = true;
                                    }
                                    if (p.Wert == 3)
                                    {
                                        FKT_EXTERN_LS0_Service_KWL42.IsChecked = true;
                                    }
                                    if (p.Wert == 4)
                                        FKT_EXTERN_LS5_Service_KWL42.IsChecked = true;
                                    if (p.Wert == 5)
                                    {
                                        FKT_EXTERN_Abluft_Service_KWL42.IsChecked = true;
                                    }
                                    // Both conditions must hold. PARAM_ID 13 with Wert 6 checks
                                    // the _KWL70 control, while PARAM_ID 12 with Wert 6 changes
                                    // nothing.
                                    if (PARAM_ID >= 13)
                                        if (p.Wert == 6)
                                            FKT_EXTERN_NormalbetSensor_Service_KWL70.IsChecked = true;
                                    break;

                                // Unlike the inverted single checkboxes above, each value here
                                // sets its own control to true: 0 checks the aktiv control and 1
                                // checks the nicht_aktiv control. Other values change neither.
                                case "P009":
                                    if (p.Wert == 1)
                                        P009_LS0_nicht_aktiv_Service.IsChecked = true;
                                    if (p.Wert == 0) 
                                        P009_LS0_aktiv_Service.IsChecked = true;
                                    break;

                                // Same 0/1 pattern as P009, applied to the LS_STUFE_MIN _KWL42
                                // service controls. The two cases are independent, so a list may
                                // carry either entry or both.
                                case "LS_STUFE_MIN":
                                    if (p.Wert == 1)
                                        LS_STUFE_MIN_LS0_nicht_aktiv_Service_KWL42.IsChecked = true;
                                    if (p.Wert == 0)
                                        LS_STUFE_MIN_LS0_aktiv_Service_KWL42.IsChecked = true;
                                    break;

                                // Each value from 1 to 5 records factoryMivirenMode and checks the
                                // matching control in the same step, so the two always agree. For
                                // example, Wert 4 gives mode 4 and checks P050_3_4_Service.
                                case "P050":
                                    if(p.Wert == 1)
                                    {
                                        factoryMivirenMode = 1;
                                        P050_1_1_Service.IsChecked = true;
                                    }
                                        if (p.Wert == 2)
                                    {
                                        factoryMivirenMode = 2;
                                        P050_1_2_Service.IsChecked = true;
                                    }
                                    if (p.Wert == 3)
                                    {
                                        factoryMivirenMode = 3;
                                        P050_2_3_Service.IsChecked = true;
                                    }
                                    if (p.Wert == 4)
                                    {
                                        factoryMivirenMode = 4;
                                        P050_3_4_Service.IsChecked = true;
                                    }
                                    if (p.Wert == 5)
                                    {
                                        factoryMivirenMode = 5;
                                        P050_3_5_Service.IsChecked = true;
                                    }
                                    // This test is true exactly when none of the five tests above
                                    // matched. A Wert of 0 or 7 therefore behaves like 1: mode 1
                                    // is recorded and P050_1_1_Service is checked. As a result,
                                    // every P050 entry in this pass leaves some P050 control
                                    // checked.
                                    if ((p.Wert != 1) && (p.Wert != 2) && (p.Wert != 3) && (p.Wert != 4) && (p.Wert != 5))
                                    {
                                        factoryMivirenMode = 1;
                                        P050_1_1_Service.IsChecked = true;
                                    }
                                    break;

                                // Only 3, 6, 9 and 12 are mapped. An in-between value such as 4 or
                                // 10 selects nothing.
                                case "P040":
                                    if (p.Wert == 3)
                                        P040_3_Service.IsChecked = true;
                                    if (p.Wert == 6)
                                        P040_6_Service.IsChecked = true;
                                    if (p.Wert == 9)
                                        P040_9_Service.IsChecked = true;
                                    if (p.Wert == 12)
                                        P040_12_Service.IsChecked = true;
                                    break;

                                // Same 3/6/9/12 mapping as P040, but onto the _KWL42 service
                                // controls. Both entries can appear in one list, and each updates
                                // only its own set.
                                case "FILTER_INTERVALL":
                                    if (p.Wert == 3)
                                        FILTER_INTERVALL_3_Service_KWL42.IsChecked = true;
                                    if (p.Wert == 6)
                                        FILTER_INTERVALL_6_Service_KWL42.IsChecked = true;
                                    if (p.Wert == 9)
                                        FILTER_INTERVALL_9_Service_KWL42.IsChecked = true;
                                    if (p.Wert == 12)
                                        FILTER_INTERVALL_12_Service_KWL42.IsChecked = true;
                                    break;

                                // The same parameter is read in two ways, depending on PARAM_ID.
                                // At exactly 3 it is an enumeration, where 0 to 3 each check one
                                // control. Below 10, other than 3, it is a bit mask shown through
                                // four checkboxes. At 10 or above this case writes nothing.
                                case "P102":
                                    if (PARAM_ID == 3)
                                    {
                                        if (p.Wert == 0)
                                            P102_Aktiv_Service.IsChecked = true;
                                        if (p.Wert == 1)
                                            P102_WRG_Service.IsChecked = true;
                                        if (p.Wert == 2)
                                            P102_Querluft_Service.IsChecked = true;
                                        if (p.Wert == 3)
                                            P102_Zuluft_Service.IsChecked = true;
                                    }
                                    else
                                        if (PARAM_ID < 10)
                                        {
                                            // Bit 0 drives WRG2, bit 1 Querluft2, bit 2 Zuluft2
                                            // and bit 3 Abluft2. Every box is set either true or
                                            // false, so missing bits are actively cleared.
                                            // Example: Wert 10 (binary 1010) checks Querluft2 and
                                            // Abluft2 and clears WRG2 and Zuluft2. Bits above bit
                                            // 3 are not read.
                                            if ((p.Wert&0x01)==0x01)
                                                    P102_WRG2_Service.IsChecked = true;
                                                else
                                                    P102_WRG2_Service.IsChecked = false;

                                                // Each bit is tested on its own, so any combination
                                                // of the four boxes can be shown, from none (Wert 0)
                                                // to all (Wert 15).
                                                if ((p.Wert & 0x02) == 0x02)
                                                    P102_Querluft2_Service.IsChecked = true;
                                                else
                                                    P102_Querluft2_Service.IsChecked = false;

                                                if ((p.Wert & 0x04) == 0x04)
                                                    P102_Zuluft2_Service.IsChecked = true;
                                                else
                                                    P102_Zuluft2_Service.IsChecked = false;

                                                if ((p.Wert & 0x08) == 0x08)
                                                    P102_Abluft2_Service.IsChecked = true;
                                                else
                                                    P102_Abluft2_Service.IsChecked = false;
                                        }
                                    break;

                                // Uses the same four-bit layout as the P102 mask, applied to the
                                // _KWL42 service boxes with no PARAM_ID check: bit 0 WRG, bit 1
                                // Normalbetrieb, bit 2 Zuluft, bit 3 Abluft. Wert 3 checks WRG and
                                // Normalbetrieb and clears the other two; Wert 0 clears all four.
                                case "PAR_BA_AKTIV":
                                    if ((p.Wert & 0x01) == 0x01)
                                        PAR_BA_AKTIV_WRG_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_WRG_Service_KWL42.IsChecked = false;

                                    if ((p.Wert & 0x02) == 0x02)
                                        PAR_BA_AKTIV_Normalbetrieb_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_Normalbetrieb_Service_KWL42.IsChecked = false;

                                    if ((p.Wert & 0x04) == 0x04)
                                        PAR_BA_AKTIV_Zuluft_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_Zuluft_Service_KWL42.IsChecked = false;

                                    if ((p.Wert & 0x08) == 0x08)
                                        PAR_BA_AKTIV_Abluft_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_Abluft_Service_KWL42.IsChecked = false;
                                    break;
                                    
                                // Same bit layout as PAR_BA_AKTIV, applied to its own four boxes.
                                // Wert 12 (binary 1100) checks Zuluft and Abluft only. Wert 16
                                // clears all four, because bit 4 is not read.
                                case "PAR_BA_SENSORGEFUEHRT":
                                    if ((p.Wert & 0x01) == 0x01)
                                        PAR_BA_SENSORGEFUEHRT_WRG_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_WRG_Service_KWL42.IsChecked = false;

                                    if ((p.Wert & 0x02) == 0x02)
                                        PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Service_KWL42.IsChecked = false;

                                    if ((p.Wert & 0x04) == 0x04)
                                        PAR_BA_SENSORGEFUEHRT_Zuluft_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_Zuluft_Service_KWL42.IsChecked = false;

                                    if ((p.Wert & 0x08) == 0x08)
                                        PAR_BA_SENSORGEFUEHRT_Abluft_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_Abluft_Service_KWL42.IsChecked = false;
                                    break;

                                // Tenths scaling with floating-point division: Wert 215 appears as
                                // 21.5. P101 has no _Service variant, so both passes write this
                                // one control.
                                case "P101":
                                    P101.Value = (double)p.Wert/10;
                                    break;

                                // Copied unscaled into P105_Service. The customer pass writes a
                                // different control, P105, for the same parameter name.
                                case "P105":
                                    P105_Service.Value = (double)p.Wert;
                                    break;

                                // Copied unscaled into the _KWL42 service control.
                                case "LED_LEUCHTDAUER":
                                    LED_LEUCHTDAUER_Service_KWL42.Value = (double)p.Wert;
                                    break;

                                // Copied unscaled. The target control's name uses an upper-case
                                // SERVICE part, unlike most service controls in this method.
                                case "FKT_EXTERN_NACHLAUFZEIT":
                                    FKT_EXTERN_NACHLAUFZEIT_SERVICE_KWL42.Value = (double)p.Wert;                                    
                                    break;

                                // PARAM_ID below 13 routes the value to the _KWL42 control, and 13
                                // or above to the _KWL70 control. Only one of the two is written
                                // per entry, so the other keeps whatever it showed before.
                                case "SENSOR_FEUCHTE_AD_LS_1":
                                    if (PARAM_ID < 13)
                                        SENSOR_FEUCHTE_AD_LS_1_Service_KWL42.Value = (double)p.Wert;
                                    else
                                        SENSOR_FEUCHTE_AD_LS_1_Service_KWL70.Value = (double)p.Wert;
                                    break;

                                case "SENSOR_FEUCHTE_AD_LS_MAX":
                                    if (PARAM_ID < 13)
                                        SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL42.Value = (double)p.Wert;
                                    else
                                        SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL70.Value = (double)p.Wert;
                                    break;

                                case "SENSOR_CO2_VOC_AD_LS_1":
                                    if (PARAM_ID < 13)
                                        SENSOR_CO2_VOC_AD_LS_1_Service_KWL42.Value = (double)p.Wert;
                                    else
                                        SENSOR_CO2_VOC_AD_LS_1_Service_KWL70.Value = (double)p.Wert;
                                    break;

                                case "SENSOR_CO2_VOC_AD_LS_MAX":
                                    if (PARAM_ID < 13)
                                        SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL42.Value = (double)p.Wert;
                                    else
                                        SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL70.Value = (double)p.Wert;
                                    break;

                                // No PARAM_ID check: the _KWL70 control is written for every
                                // PARAM_ID.
                                case "SENSOR_EXT_AD_LS_1":
                                    SENSOR_Opt_Ext_AD_LS_1_Service_KWL70.Value = (double)p.Wert;
                                    break;

                                case "SENSOR_EXT_AD_LS_MAX":
                                    SENSOR_Opt_Ext_AD_LS_MAX_Service_KWL70.Value = (double)p.Wert;
                                    break;
                                // Three-bit mask: bit 0 drives SENSOR_Int_FTF, bit 1
                                // SENSOR_Opt_Ext and bit 2 SENSOR_Opt_Int. Wert 5 (binary 101)
                                // checks Int_FTF and Opt_Int and clears Opt_Ext. Bits from bit 3
                                // upward are not read.
                                case "PAR_SENSOR_AKTIV":
                                    if((p.Wert&0x01) == 0x01)
                                        SENSOR_Int_FTF_Service_KWL70.IsChecked = true;
                                    else
                                        SENSOR_Int_FTF_Service_KWL70.IsChecked = false;
                                    if ((p.Wert & 0x02) == 0x02)
                                        SENSOR_Opt_Ext_Service_KWL70.IsChecked = true;
                                    else
                                        SENSOR_Opt_Ext_Service_KWL70.IsChecked = false;
                                    if ((p.Wert & 0x04) == 0x04)
                                        SENSOR_Opt_Int_Service_KWL70.IsChecked = true;
                                    else
                                        SENSOR_Opt_Int_Service_KWL70.IsChecked = false;

                                    break;
                                
                                // Uses the same split at PARAM_ID 13 as the sensor thresholds
                                // above. The value is copied unscaled.
                                case "SENSOR_ZEIT_LUEFTUNGSSTUFE":
                                    if (PARAM_ID < 13)
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL42.Value = (double)p.Wert;
                                    else
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL70.Value = (double)p.Wert;
                                    break;

                                // Values 1 to 5 each check one of five P106 service controls. A 0
                                // or a value above 5 selects none of them.
                                case "P106":
                                    if (p.Wert == 1)
                                        P106_1_Service.IsChecked = true;
                                    if (p.Wert == 2)
                                        P106_2_Service.IsChecked = true;
                                    if (p.Wert == 3)
                                        P106_3_Service.IsChecked = true;
                                    if (p.Wert == 4)
                                        P106_4_Service.IsChecked = true;
                                    if (p.Wert == 5)
                                        P106_5_Service.IsChecked = true;
                                    break;

                                // Same 1-to-5 pattern as P106, applied to the LED_HELLIGKEIT
                                // _KWL42 service controls.
                                case "LED_HELLIGKEIT":
                                    if (p.Wert == 1)
                                        LED_HELLIGKEIT_1_Service_KWL42.IsChecked = true;
                                    if (p.Wert == 2)
                                        LED_HELLIGKEIT_2_Service_KWL42.IsChecked = true;
                                    if (p.Wert == 3)
                                        LED_HELLIGKEIT_3_Service_KWL42.IsChecked = true;
                                    if (p.Wert == 4)
                                        LED_HELLIGKEIT_4_Service_KWL42.IsChecked = true;
                                    if (p.Wert == 5)
                                        LED_HELLIGKEIT_5_Service_KWL42.IsChecked = true;
                                    break;

                                // Inverted like PAR_FILTER_LS_STOP: 0 checks the box and 1 clears
                                // it. Other values leave it unchanged.
                                case "P107":
                                    if (p.Wert == 1)
                                        P107_Service.IsChecked = false;
                                    if (p.Wert == 0)
                                        P107_Service.IsChecked = true;                                    
                                    break;

                                // Inverted mapping on a single box: 0 checks it and 1 clears it.
                                case "LED_DAUER0_ZEIT1":
                                    if (p.Wert == 1)
                                        LED_DAUER0_ZEIT1_Service_KWL42.IsChecked = false;
                                    if (p.Wert == 0)
                                        LED_DAUER0_ZEIT1_Service_KWL42.IsChecked = true;
                                    break;

                                // The targets here are set through IsSelected, not IsChecked.
                                // Below PARAM_ID 10, values 0 to 3 select one of four service
                                // items. From 10 upward, 0 to 3 select the matching _KWL42 items
                                // and 6 selects the SENSOR item. In this pass, 4 and 5 select
                                // nothing in either set.
                                case "PAR_EXT_STUFE":
                                    if (PARAM_ID < 10)
                                    {
                                        if (p.Wert == 0)
                                            PAR_EXT_STUFE_0_Service.IsSelected = true;
                                        if (p.Wert == 1)
                                            PAR_EXT_STUFE_1_Service.IsSelected = true;
                                        if (p.Wert == 2)
                                            PAR_EXT_STUFE_2_Service.IsSelected = true;
                                        if (p.Wert == 3)
                                            PAR_EXT_STUFE_3_Service.IsSelected = true;
                                    }
                                    else
                                    {
                                        if (p.Wert == 0)
                                            PAR_EXT_STUFE_0_Service_KWL42.IsSelected = true;
                                        if (p.Wert == 1)
                                            PAR_EXT_STUFE_1_Service_KWL42.IsSelected = true;
                                        if (p.Wert == 2)
                                            PAR_EXT_STUFE_2_Service_KWL42.IsSelected = true;
                                        if (p.Wert == 3)
                                            PAR_EXT_STUFE_3_Service_KWL42.IsSelected = true;
                                        // Value 6 is mapped only in the _KWL42 set, so with
                                        // PARAM_ID below 10 a 6 selects nothing.
                                        if (p.Wert == 6)
                                            PAR_EXT_STUFE_SENSOR_Service_KWL42.IsSelected = true;
                                    }
                                    break;

                                // Below PARAM_ID 13 the value selects the item with the same
                                // digit: 0, 1 or 2 select SENSOR_TYP_0, _1 or _2 of the _KWL42
                                // service set.
                                case "SENSOR_TYP":
                                    if (PARAM_ID < 13)
                                    {
                                        if (p.Wert == 0)
                                            SENSOR_TYP_0_Service_KWL42.IsSelected = true;
                                        if (p.Wert == 1)
                                            SENSOR_TYP_1_Service_KWL42.IsSelected = true;
                                        if (p.Wert == 2)
                                            SENSOR_TYP_2_Service_KWL42.IsSelected = true;
                                    }
                                    else
                                    {
                                        // From PARAM_ID 13 the mapping is shifted by one: 0
                                        // selects SENSOR_TYP_1_Service_KWL70 and 1 selects
                                        // SENSOR_TYP_2_Service_KWL70. Every other value, for
                                        // example 2 or 9, selects SENSOR_TYP_0_Service_KWL70, so
                                        // one item is always selected.
                                        if (p.Wert == 0)
                                            SENSOR_TYP_1_Service_KWL70.IsSelected = true;
                                        if (p.Wert == 1)
                                            SENSOR_TYP_2_Service_KWL70.IsSelected = true;
                                        if ((p.Wert != 0) && (p.Wert != 1))
                                            SENSOR_TYP_0_Service_KWL70.IsSelected = true;
                                    }
                                    break;
                                // Values 0 to 5 map one-to-one onto six items: the _KWL42 set
                                // below PARAM_ID 13 and the _KWL70 set from 13. A value of 6 or
                                // more selects nothing.
                                case "SENSOR_STOPPZEIT_FTF":
                                    if (PARAM_ID < 13)
                                    {
                                        if (p.Wert == 0)
                                            SENSOR_STOPPZEIT_FTF_0_Service_KWL42.IsSelected = true;
                                        if (p.Wert == 1)
                                            SENSOR_STOPPZEIT_FTF_1_Service_KWL42.IsSelected = true;
                                        if (p.Wert == 2)
                                            SENSOR_STOPPZEIT_FTF_2_Service_KWL42.IsSelected = true;
                                        if (p.Wert == 3)
                                            SENSOR_STOPPZEIT_FTF_3_Service_KWL42.IsSelected = true;
                                        if (p.Wert == 4)
                                            SENSOR_STOPPZEIT_FTF_4_Service_KWL42.IsSelected = true;
                                        if (p.Wert == 5)
                                            SENSOR_STOPPZEIT_FTF_5_Service_KWL42.IsSelected = true;
                                    }
                                    else
                                    {
                                        if (p.Wert == 0)
                                            SENSOR_STOPPZEIT_FTF_0_Service_KWL70.IsSelected = true;
                                        if (p.Wert == 1)
                                            SENSOR_STOPPZEIT_FTF_1_Service_KWL70.IsSelected = true;
                                        if (p.Wert == 2)
                                            SENSOR_STOPPZEIT_FTF_2_Service_KWL70.IsSelected = true;
                                        if (p.Wert == 3)
                                            SENSOR_STOPPZEIT_FTF_3_Service_KWL70.IsSelected = true;
                                        if (p.Wert == 4)
                                            SENSOR_STOPPZEIT_FTF_4_Service_KWL70.IsSelected = true;
                                        if (p.Wert == 5)
                                            SENSOR_STOPPZEIT_FTF_5_Service_KWL70.IsSelected = true;
                                    }
                                    break;

                                // The two checkboxes act like bits 0 and 1 of the value: 1 checks
                                // only _0, 2 checks only _1, and 3 checks both. PARAM_ID below 10
                                // writes the unsuffixed service pair; 10 or above writes the
                                // _KWL42 pair.
                                case "PAR_SCHLUMMER_PARTY_AKTIV":
                                    if (PARAM_ID < 10)
                                    {
                                        if (p.Wert == 1)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = false;
                                        }
                                        if (p.Wert == 2)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = true;
                                        }
                                        if (p.Wert == 3)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = true;
                                        }
                                        // This test excludes exactly 1, 2 and 3, so every other
                                        // value, including 0 and 4, clears both boxes. Together
                                        // with the three tests above, it leaves the pair in a
                                        // defined state for any input.
                                        if ((p.Wert != 1) && (p.Wert != 2) && (p.Wert != 3))
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = false;
                                        }
                                    }
                                    else
                                    {
                                        if (p.Wert == 1)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsChecked = false;
                                        }
                                        if (p.Wert == 2)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsChecked = true;
                                        }
                                        if (p.Wert == 3)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsChecked = true;
                                        }
                                        if ((p.Wert != 1) && (p.Wert != 2) && (p.Wert != 3))
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsChecked = false;
                                        }
                                    }
                                                
                                    break;
                                // This parameter splits at PARAM_ID 10, not 13 as the sensor
                                // parameters do: below 10 the unsuffixed service control gets the
                                // unscaled value, otherwise the _KWL42 one does.
                                case "PAR_SCHLUMMER_DAUER":
                                    if (PARAM_ID < 10)
                                        PAR_SCHLUMMER_DAUER_Service.Value = (double)p.Wert;
                                    else
                                        PAR_SCHLUMMER_DAUER_Service_KWL42.Value = (double)p.Wert;
                                    break;
                                // Same split at 10 and unscaled copy as PAR_SCHLUMMER_DAUER.
                                case "PAR_PARTY_DAUER":
                                    if (PARAM_ID < 10)
                                        PAR_PARTY_DAUER_Service.Value = (double)p.Wert;
                                    else
                                        PAR_PARTY_DAUER_Service_KWL42.Value = (double)p.Wert;
                                    break;

                                // The value is stored 1-based and shown 0-based: Wert 1 selects
                                // the first item (index 0) and Wert 3 the third (index 2). A Wert
                                // of 0 gives index -1, which in WPF means no item is selected.
                                case "P200_1":
                                    if (PARAM_ID < 10)
                                        P200_1_Service.SelectedIndex = p.Wert - 1;
                                    else
                                        P200_1_Service_KWL42.SelectedIndex = p.Wert - 1;
                                    break;
                                case "P200_2":
                                    if (PARAM_ID < 10)
                                        P200_2_Service.SelectedIndex = p.Wert - 1;
                                    else
                                        P200_2_Service_KWL42.SelectedIndex = p.Wert - 1;
                                    break;
                                case "P200_3":
                                    if (PARAM_ID < 10)
                                        P200_3_Service.SelectedIndex = p.Wert - 1;
                                    else
                                        P200_3_Service_KWL42.SelectedIndex = p.Wert - 1;
                                    break;
                                // Two selections are packed into one value. The low four bits give
                                // the P200_1 choice, and everything from bit 4 upward gives the
                                // P200_2 choice; each is reduced by one. Example: Wert 0x23 (35)
                                // gives 35 & 0x0F = 3, so index 2, and 35 >> 4 = 2, so index 1.
                                case "P200_2_1":
                                    if (PARAM_ID < 10)
                                    {
                                        P200_1_Service.SelectedIndex = (p.Wert & 0x0F) - 1;
                                        // The shift keeps all higher bits, not only the next four:
                                        // Wert 0x123 gives 0x12 (18), so index 17. A zero upper
                                        // part gives index -1.
                                        P200_2_Service.SelectedIndex = (p.Wert >> 4) - 1;
                                    }
                                    else
                                    {
                                        P200_1_Service_KWL42.SelectedIndex = (p.Wert & 0x0F) - 1;
                                        P200_2_Service_KWL42.SelectedIndex = (p.Wert >> 4) - 1;
                                    }
                                    break;
                                // Only the low four bits are read; the upper bits are ignored in
                                // this case. Wert 0x42 selects index 1 in the P200_3 control.
                                case "P200_x_3":
                                    if (PARAM_ID < 10)
                                        P200_3_Service.SelectedIndex = (p.Wert & 0x0F) - 1;
                                    else
                                        P200_3_Service_KWL42.SelectedIndex = (p.Wert & 0x0F) - 1;
                                    break;

                                // The halved value feeds two controls, V011 and V_ZU_1_1_1, so
                                // both show the same number. Wert 45 shows 22.5 in each. The
                                // division is done on a double, so the half is kept; integer
                                // division would give 22.
                                case "V011":
                                    V011.Value = (double)p.Wert/2;
                                    V_ZU_1_1_1.Value = (double)p.Wert / 2;
                                    break;

                                case "V012":
                                    V012.Value = (double)p.Wert / 2;
                                    V_ZU_2_1_1.Value = (double)p.Wert / 2;
                                    break;

                                case "V013":
                                    V013.Value = (double)p.Wert / 2;
                                    V_ZU_3_1_1.Value = (double)p.Wert / 2;
                                    break;

                                case "V014":
                                    V014.Value = (double)p.Wert / 2;
                                    V_ZU_4_1_1.Value = (double)p.Wert / 2;
                                    break;

                                case "V015":
                                    V015.Value = (double)p.Wert / 2;
                                    V_ZU_5_1_1.Value = (double)p.Wert / 2;
                                    break;

                                // Same halving and mirroring for the V02x group, which pairs with
                                // the V_AB_x_1_1 controls instead of V_ZU. Wert 90 shows 45.0 in
                                // both V021 and V_AB_1_1_1.
                                case "V021":
                                    V021.Value = (double)p.Wert / 2;
                                    V_AB_1_1_1.Value = (double)p.Wert / 2;
                                    break;

                                case "V022":
                                    V022.Value = (double)p.Wert / 2;
                                    V_AB_2_1_1.Value = (double)p.Wert / 2;
                                    break;

                                case "V023":
                                    V023.Value = (double)p.Wert / 2;
                                    V_AB_3_1_1.Value = (double)p.Wert / 2;
                                    break;

                                case "V024":
                                    V024.Value = (double)p.Wert / 2;
                                    V_AB_4_1_1.Value = (double)p.Wert / 2;
                                    break;

                                case "V025":
                                    V025.Value = (double)p.Wert / 2;
                                    V_AB_5_1_1.Value = (double)p.Wert / 2;
                                    break;

                                // Unlike the V0xx values, ZULUFT_STUFE_1 to _5 are copied unscaled
                                // into their _KWL42 controls: Wert 45 shows as 45.0.
                                case "ZULUFT_STUFE_1":
                                    ZULUFT_STUFE_1_KWL42.Value = (double)p.Wert;
                                    break;

                                case "ZULUFT_STUFE_2":
                                    ZULUFT_STUFE_2_KWL42.Value = (double)p.Wert;
                                    break;

                                case "ZULUFT_STUFE_3":
                                    ZULUFT_STUFE_3_KWL42.Value = (double)p.Wert;
                                    break;

                                case "ZULUFT_STUFE_4":
                                    ZULUFT_STUFE_4_KWL42.Value = (double)p.Wert;
                                    break;

                                case "ZULUFT_STUFE_5":
                                    ZULUFT_STUFE_5_KWL42.Value = (double)p.Wert;
                                    break;

                                // The ABLUFT_STUFE_1 to _5 entries are also unscaled and go only
                                // to their _KWL42 controls, with no PARAM_ID check.
                                case "ABLUFT_STUFE_1":
                                    ABLUFT_STUFE_1_KWL42.Value = (double)p.Wert;
                                    break;

                                case "ABLUFT_STUFE_2":
                                    ABLUFT_STUFE_2_KWL42.Value = (double)p.Wert;
                                    break;

                                case "ABLUFT_STUFE_3":
                                    ABLUFT_STUFE_3_KWL42.Value = (double)p.Wert;
                                    break;

                                case "ABLUFT_STUFE_4":
                                    ABLUFT_STUFE_4_KWL42.Value = (double)p.Wert;
                                    break;

                                case "ABLUFT_STUFE_5":
                                    ABLUFT_STUFE_5_KWL42.Value = (double)p.Wert;
                                    break;

                                // Copied unscaled into the _KWL42 control.
                                case "PAR_V_FROSTTEMP":
                                    PAR_V_FROSTTEMP_KWL42.Value = (double)p.Wert;
                                    break;
                                // This entry and the ones that follow, up to DisbMaxSumError, are
                                // copied unscaled into _KWL70 controls, with no PARAM_ID check.
                                case "TimerFrostgefahr":
                                    TimerFrostgefahr_KWL70.Value = (double)p.Wert;
                                    break;
                                case "TimerFortluft":
                                    TimerFortluft_KWL70.Value = (double)p.Wert;
                                    break;
                                case "T_ODAcomp":
                                    T_ODAcomp_KWL70.Value = (double)p.Wert;
                                    break;
                                case "T_ODAcomp2":
                                    T_ODAcomp2_KWL70.Value = (double)p.Wert;
                                    break;
                                case "T_EHAcomp1":
                                    T_EHAcomp1_KWL70.Value = (double)p.Wert;
                                    break;
                                case "T_EHAcomp2":
                                    T_EHAcomp2_KWL70.Value = (double)p.Wert;
                                    break;
                                case "T_EHAcomp3":
                                    T_EHAcomp3_KWL70.Value = (double)p.Wert;
                                    break;
                                case "SAFmindestlueftung":
                                    SAFmindestlueftung_KWL70.Value = (double)p.Wert;
                                    break;
                                // The parameter and control names match here apart from the _KWL70
                                // suffix.
                                case "DisbKp":
                                    DisbKp_KWL70.Value = (double)p.Wert;
                                    break;
                                case "DisbKi":
                                    DisbKi_KWL70.Value = (double)p.Wert;
                                    break;
                                // The parameter name and the control name differ: DisbMaxError
                                // feeds DisbMaxErr_KWL70, and DisbMaxSumError below feeds
                                // DisbMaxSumErr_KWL70. A search for one name will not find the
                                // other.
                                case "DisbMaxError":
                                    DisbMaxErr_KWL70.Value = (double)p.Wert;
                                    break;
                                case "DisbMaxSumError":
                                    DisbMaxSumErr_KWL70.Value = (double)p.Wert;
                                    break;

                                // Unlike V011 to V025, the V031 to V035 group is neither halved
                                // nor mirrored: each value goes unscaled into the control of the
                                // same name.
                                case "V031":
                                    V031.Value = (double)p.Wert;
                                    break;

                                case "V032":
                                    V032.Value = (double)p.Wert;
                                    break;

                                case "V033":
                                    V033.Value = (double)p.Wert;
                                    break;

                                case "V034":
                                    V034.Value = (double)p.Wert;
                                    break;

                                case "V035":
                                    V035.Value = (double)p.Wert;
                                    break;

                                // From V041 on, each halved value goes only to one V_ZU or V_AB
                                // control; there is no control with the parameter's own name. The
                                // last two numbers in these control names follow the same pairs as
                                // the P050 controls (1_1, 1_2, 2_3, 3_4, 3_5). V04x feeds
                                // V_ZU_x_1_2.
                                case "V041":
                                    V_ZU_1_1_2.Value = (double)p.Wert /2;
                                    break;

                                case "V042":
                                    V_ZU_2_1_2.Value = (double)p.Wert / 2;
                                    break;

                                case "V043":
                                    V_ZU_3_1_2.Value = (double)p.Wert / 2;
                                    break;

                                case "V044":
                                    V_ZU_4_1_2.Value = (double)p.Wert / 2;
                                    break;

                                case "V045":
                                    V_ZU_5_1_2.Value = (double)p.Wert / 2;
                                    break;

                                // V05x feeds V_AB_x_1_2, with the same halving: Wert 7 shows as
                                // 3.5.
                                case "V051":
                                    V_AB_1_1_2.Value = (double)p.Wert / 2;
                                    break;

                                case "V052":
                                    V_AB_2_1_2.Value = (double)p.Wert / 2;
                                    break;

                                case "V053":
                                    V_AB_3_1_2.Value = (double)p.Wert / 2;
                                    break;

                                case "V054":
                                    V_AB_4_1_2.Value = (double)p.Wert / 2;
                                    break;

                                case "V055":
                                    V_AB_5_1_2.Value = (double)p.Wert /2;
                                    break;

                                // V06x feeds the V_ZU_x_2_3 controls.
                                case "V061":
                                    V_ZU_1_2_3.Value = (double)p.Wert / 2;
                                    break;

                                case "V062":
                                    V_ZU_2_2_3.Value = (double)p.Wert / 2;
                                    break;

                                case "V063":
                                    V_ZU_3_2_3.Value = (double)p.Wert / 2;
                                    break;

                                case "V064":
                                    V_ZU_4_2_3.Value = (double)p.Wert / 2;
                                    break;

                                case "V065":
                                    V_ZU_5_2_3.Value = (double)p.Wert / 2;
                                    break;

                                // V07x feeds the V_AB_x_2_3 controls.
                                case "V071":
                                    V_AB_1_2_3.Value = (double)p.Wert / 2;
                                    break;

                                case "V072":
                                    V_AB_2_2_3.Value = (double)p.Wert / 2;
                                    break;

                                case "V073":
                                    V_AB_3_2_3.Value = (double)p.Wert / 2;
                                    break;

                                case "V074":
                                    V_AB_4_2_3.Value = (double)p.Wert / 2;
                                    break;

                                case "V075":
                                    V_AB_5_2_3.Value = (double)p.Wert / 2;
                                    break;

                                // V08x feeds the V_ZU_x_3_4 controls.
                                case "V081":
                                    V_ZU_1_3_4.Value = (double)p.Wert / 2;
                                    break;

                                case "V082":
                                    V_ZU_2_3_4.Value = (double)p.Wert / 2;
                                    break;

                                case "V083":
                                    V_ZU_3_3_4.Value = (double)p.Wert / 2;
                                    break;

                                case "V084":
                                    V_ZU_4_3_4.Value = (double)p.Wert / 2;
                                    break;

                                case "V085":
                                    V_ZU_5_3_4.Value = (double)p.Wert / 2;
                                    break;

                                // V09x feeds the V_AB_x_3_4 controls.
                                case "V091":
                                    V_AB_1_3_4.Value = (double)p.Wert / 2;
                                    break;

                                case "V092":
                                    V_AB_2_3_4.Value = (double)p.Wert / 2;
                                    break;

                                case "V093":
                                    V_AB_3_3_4.Value = (double)p.Wert / 2;
                                    break;

                                case "V094":
                                    V_AB_4_3_4.Value = (double)p.Wert / 2;
                                    break;

                                case "V095":
                                    V_AB_5_3_4.Value = (double)p.Wert / 2;
                                    break;

                                // V10x feeds the V_ZU_x_3_5 controls; the last digit of the
                                // parameter name is the first number in the control name.
                                case "V101":
                                    V_ZU_1_3_5.Value = (double)p.Wert / 2;
                                    break;

                                case "V102":
                                    V_ZU_2_3_5.Value = (double)p.Wert / 2;
                                    break;

                                case "V103":
                                    V_ZU_3_3_5.Value = (double)p.Wert / 2;
                                    break;

                                case "V104":
                                    V_ZU_4_3_5.Value = (double)p.Wert / 2;
                                    break;

                                case "V105":
                                    V_ZU_5_3_5.Value = (double)p.Wert / 2;
                                    break;

                                // V11x feeds the V_AB_x_3_5 controls.
                                case "V111":
                                    V_AB_1_3_5.Value = (double)p.Wert / 2;
                                    break;

                                case "V112":
                                    V_AB_2_3_5.Value = (double)p.Wert / 2;
                                    break;

                                case "V113":
                                    V_AB_3_3_5.Value = (double)p.Wert / 2;
                                    break;

                                case "V114":
                                    V_AB_4_3_5.Value = (double)p.Wert / 2;
                                    break;

                                // Worked example: a V115 entry with Wert 101 shows 50.5 in
                                // V_AB_5_3_5.
                                case "V115":
                                    V_AB_5_3_5.Value = (double)p.Wert / 2;
                                    break;
                            }
                        }
                    }

                    #endregion

                    #region AnimationenCustomer
                    // The customer pass runs after the service pass. For controls that both passes
                    // write, such as P002, P003, P101 or PAR_FILTER_LS_STOP, the customer list's
                    // value is what remains when both flags are set.
                    if (AnmeldungCustomer)
                    {
                        // Reads parameter.ParameterList instead of ParameterListService and mostly
                        // targets the controls without a _Service suffix. This switch has no cases
                        // for the V-parameters, ZULUFT/ABLUFT_STUFE, PAR_V_FROSTTEMP or the _KWL70
                        // timer and controller entries, so such entries in this list are skipped.
                        foreach (Parameter.Param p in parameter.ParameterList) // fuer alle Elemente in der Parameterliste
                        {
                            // Matching is again exact and case-sensitive. A name handled only in
                            // the service switch matches nothing here.
                            switch (p.Name) // abhaengig vom Namen
                            {
                                case "P002":
                                    P002.Value = (double)p.Wert;
                                    break;

                                case "PAR_ENTPRELL_T1_T2_TIM":
                                    PAR_ENTPRELL_T1_T2_TIM.Value = (double)p.Wert;
                                    break;

                                case "P003":
                                    P003.Value = (double)p.Wert / 10;
                                    break;

                                case "PAR_DELAY_LS_TIM":
                                    PAR_DELAY_LS_TIM.Value = (double)p.Wert / 10;
                                    break;

                                // Same inverted 0/1 mapping as the service pass, on the same
                                // shared control.
                                case "PAR_FILTER_LS_STOP":
                                    if (p.Wert == 1)
                                        PAR_FILTER_LS_STOP.IsChecked = false;
                                    if (p.Wert == 0)
                                        PAR_FILTER_LS_STOP.IsChecked = true;
                                    break;

                                case "P005":
                                    P005.Value = (double)p.Wert;
                                    break;

                                case "PAR_ENTPRELL_EK_TIM":
                                    PAR_ENTPRELL_EK_TIM.Value = (double)p.Wert;
                                    break;

                                case "P006":
                                    P006.Value = (double)p.Wert / 10;
                                    break;

                                // Same 1/0 mapping as the service pass, but onto the unsuffixed
                                // P007 controls.
                                case "P007":
                                    if (p.Wert == 1)
                                        P007_Alle.IsChecked = true;
                                    if (p.Wert == 0)
                                        P007_Zuluft.IsChecked = true;
                                    break;

                                // Values 1 to 5 each check one unsuffixed P008 control. Other
                                // values select nothing.
                                case "P008":
                                    if (p.Wert == 1)
                                        P008_Querluft.IsChecked = true;
                                    if (p.Wert == 2)
                                        P008_Zuluft.IsChecked = true;
                                    if (p.Wert == 3)
                                        P008_LS0.IsChecked = true;
                                    if (p.Wert == 4)
                                        P008_LS5.IsChecked = true;
                                    if (p.Wert == 5)
                                        P008_Abluft.IsChecked = true;
                                    break;

                                // Values 1, 2, 3 and 5 each check one FKT_EXTERN _KWL42 customer
                                // control.
                                case "FKT_EXTERN":
                                    if (p.Wert == 1)
                                    {
                                        FKT_EXTERN_Normalbetrieb_KWL42.IsChecked = true;
                                    }
                                    if (p.Wert == 2)
                                    {
                                        FKT_EXTERN_Zuluft_KWL42.IsChecked = true;
                                    }
                                    if (p.Wert == 3)
                                    {
                                        FKT_EXTERN_LS0_KWL42.IsChecked = true;
                                    }
                                    if (p.Wert == 4)
                                    {
                                        if (PARAM_ID < 13)
                                        {
                                            FKT_EXTERN_LS5_KWL42.IsChecked = true;
                                        }
                                        else
                                        {
                                            FKT_EXTERN_LS0_KWL42.IsChecked = true;
                                        }
                                    }
                                    if (p.Wert == 5)
                                    {
                                        FKT_EXTERN_Abluft_KWL42.IsChecked = true;
                                    }
                                    break;

                                // 0 checks the aktiv control and 1 checks the nicht_aktiv control.
                                // Other values change neither.
                                case "P009":
                                    if (p.Wert == 1)
                                        P009_LS0_nicht_aktiv.IsChecked = true;
                                    if (p.Wert == 0)
                                        P009_LS0_aktiv.IsChecked = true;
                                    break;

                                case "LS_STUFE_MIN":
                                    if (p.Wert == 1)
                                        LS_STUFE_MIN_LS0_nicht_aktiv_KWL42.IsChecked = true;
                                    if (p.Wert == 0)
                                        LS_STUFE_MIN_LS0_aktiv_KWL42.IsChecked = true;
                                    break;

                                // Same 1-to-5 mapping as the service pass, without the fallback: a
                                // value outside 1 to 5 checks nothing and leaves
                                // factoryMivirenMode as the service pass or the initial 0 left it.
                                case "P050":
                                    if (p.Wert == 1)
                                    {
                                        factoryMivirenMode = 1;
                                        P050_1_1.IsChecked = true;
                                    }
                                    if (p.Wert == 2)
                                    {
                                        factoryMivirenMode = 2;
                                        P050_1_2.IsChecked = true;
                                    }
                                    if (p.Wert == 3)
                                    {
                                        factoryMivirenMode = 3;
                                        P050_2_3.IsChecked = true;
                                    }
                                    if (p.Wert == 4)
                                    {
                                        factoryMivirenMode = 4;
                                        P050_3_4.IsChecked = true;
                                    }
                                    if (p.Wert == 5)
                                    {
                                        factoryMivirenMode = 5;
                                        P050_3_5.IsChecked = true;
                                    }
                                    break;

                                // Only 3, 6, 9 and 12 are mapped, onto the unsuffixed P040
                                // controls.
                                case "P040":
                                    if (p.Wert == 3)
                                        P040_3.IsChecked = true;
                                    if (p.Wert == 6)
                                        P040_6.IsChecked = true;
                                    if (p.Wert == 9)
                                        P040_9.IsChecked = true;
                                    if (p.Wert == 12)
                                        P040_12.IsChecked = true;
                                    break;

                                case "FILTER_INTERVALL":
                                    if (p.Wert == 3)
                                        FILTER_INTERVALL_3_KWL42.IsChecked = true;
                                    if (p.Wert == 6)
                                        FILTER_INTERVALL_6_KWL42.IsChecked = true;
                                    if (p.Wert == 9)
                                        FILTER_INTERVALL_9_KWL42.IsChecked = true;
                                    if (p.Wert == 12)
                                        FILTER_INTERVALL_12_KWL42.IsChecked = true;
                                    break;

                                // Same PARAM_ID rules as the service pass: the enumeration at
                                // exactly 3, the bit mask below 10, and nothing at 10 or above.
                                // Here they apply to the unsuffixed P102 controls.
                                case "P102":
                                    if (PARAM_ID == 3)
                                    {
                                        if (p.Wert == 0)
                                            P102_Aktiv.IsChecked = true;
                                        if (p.Wert == 1)
                                            P102_WRG.IsChecked = true;
                                        if (p.Wert == 2)
                                            P102_Querluft.IsChecked = true;
                                        if (p.Wert == 3)
                                            P102_Zuluft.IsChecked = true;
                                    }
                                    else
                                    {
                                        // Bit mask as in the service pass: Wert 9 (binary 1001)
                                        // checks WRG2 and Abluft2 and clears Querluft2 and
                                        // Zuluft2.
                                        if (PARAM_ID < 10)
                                        {
                                            if ((p.Wert & 0x01) == 0x01)
                                                P102_WRG2.IsChecked = true;
                                            else
                                                P102_WRG2.IsChecked = false;

                                            if ((p.Wert & 0x02) == 0x02)
                                                P102_Querluft2.IsChecked = true;
                                            else
                                                P102_Querluft2.IsChecked = false;

                                            if ((p.Wert & 0x04) == 0x04)
                                                P102_Zuluft2.IsChecked = true;
                                            else
                                                P102_Zuluft2.IsChecked = false;

                                            if ((p.Wert & 0x08) == 0x08)
                                                P102_Abluft2.IsChecked = true;
                                            else
                                                P102_Abluft2.IsChecked = false;
                                        }
                                    }
                                    break;

                                // Same four-bit layout on the customer boxes: Wert 6 (binary 0110)
                                // checks Normalbetrieb and Zuluft and clears WRG and Abluft.
                                case "PAR_BA_AKTIV":
                                    if ((p.Wert & 0x01) == 0x01)
                                        PAR_BA_AKTIV_WRG_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_WRG_KWL42.IsChecked = false;

                                    if ((p.Wert & 0x02) == 0x02)
                                        PAR_BA_AKTIV_Normalbetrieb_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_Normalbetrieb_KWL42.IsChecked = false;

                                    if ((p.Wert & 0x04) == 0x04)
                                        PAR_BA_AKTIV_Zuluft_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_Zuluft_KWL42.IsChecked = false;

                                    if ((p.Wert & 0x08) == 0x08)
                                        PAR_BA_AKTIV_Abluft_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_Abluft_KWL42.IsChecked = false;
                                    break;

                                // Wert 15 checks all four customer boxes. Wert 16 clears all four,
                                // because only bits 0 to 3 are tested.
                                case "PAR_BA_SENSORGEFUEHRT":
                                    if ((p.Wert & 0x01) == 0x01)
                                        PAR_BA_SENSORGEFUEHRT_WRG_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_WRG_KWL42.IsChecked = false;

                                    if ((p.Wert & 0x02) == 0x02)
                                        PAR_BA_SENSORGEFUEHRT_Normalbetrieb_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_Normalbetrieb_KWL42.IsChecked = false;

                                    if ((p.Wert & 0x04) == 0x04)
                                        PAR_BA_SENSORGEFUEHRT_Zuluft_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_Zuluft_KWL42.IsChecked = false;

                                    if ((p.Wert & 0x08) == 0x08)
                                        PAR_BA_SENSORGEFUEHRT_Abluft_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_Abluft_KWL42.IsChecked = false;
                                    break;

                                // Writes the same P101 control as the service pass, with the same
                                // tenths scaling.
                                case "P101":
                                    P101.Value = (double)p.Wert / 10;
                                    break;

                                // Writes P105, not P105_Service, unscaled.
                                case "P105":
                                    P105.Value = (double)p.Wert;
                                    break;

                                // Targets the customer control FKT_EXTERN_NACHLAUFZEIT_KWL42,
                                // which is a different control from the service pass's upper-case
                                // SERVICE variant.
                                case "FKT_EXTERN_NACHLAUFZEIT":
                                    FKT_EXTERN_NACHLAUFZEIT_KWL42.Value = (double)p.Wert;
                                    break;

                                // Split at PARAM_ID 13, as in the service pass, onto the customer
                                // _KWL42 or _KWL70 control.
                                case "SENSOR_FEUCHTE_AD_LS_1":
                                    if (PARAM_ID < 13)
                                        SENSOR_FEUCHTE_AD_LS_1_KWL42.Value = (double)p.Wert;
                                    else
                                        SENSOR_FEUCHTE_AD_LS_1_KWL70.Value = (double)p.Wert;
                                    break;

                                case "SENSOR_FEUCHTE_AD_LS_MAX":
                                    if (PARAM_ID < 13)
                                        SENSOR_FEUCHTE_AD_LS_MAX_KWL42.Value = (double)p.Wert;
                                    else
                                        SENSOR_FEUCHTE_AD_LS_MAX_KWL70.Value = (double)p.Wert;
                                    break;

                                case "SENSOR_CO2_VOC_AD_LS_1":
                                    if (PARAM_ID < 13)
                                        SENSOR_CO2_VOC_AD_LS_1_KWL42.Value = (double)p.Wert;
                                    else
                                        SENSOR_CO2_VOC_AD_LS_1_KWL70.Value = (double)p.Wert;
                                    break;

                                case "SENSOR_CO2_VOC_AD_LS_MAX":
                                    if (PARAM_ID < 13)
                                        SENSOR_CO2_VOC_AD_LS_MAX_KWL42.Value = (double)p.Wert;
                                    else
                                        SENSOR_CO2_VOC_AD_LS_MAX_KWL70.Value = (double)p.Wert;
                                    break;

                                // Written for every PARAM_ID into the customer _KWL70 control.
                                case "SENSOR_EXT_AD_LS_1":
                                    SENSOR_Opt_Ext_AD_LS_1_KWL70.Value = (double)p.Wert;
                                    break;

                                case "SENSOR_EXT_AD_LS_MAX":
                                    SENSOR_Opt_Ext_AD_LS_MAX_KWL70.Value = (double)p.Wert;
                                    break;
                                // Same three-bit mask as in the service pass, with braces around
                                // each branch: Wert 2 checks only SENSOR_Opt_Ext_KWL70 and clears
                                // the other two.
                                case "PAR_SENSOR_AKTIV":
                                    if ((p.Wert & 0x01) == 0x01)
                                    {
                                        SENSOR_Int_FTF_KWL70.IsChecked = true;
                                    }
                                    else
                                    {
                                        SENSOR_Int_FTF_KWL70.IsChecked = false;
                                    }
                                    if ((p.Wert & 0x02) == 0x02)
                                    {
                                        SENSOR_Opt_Ext_KWL70.IsChecked = true;
                                    }
                                    else
                                    {
                                        SENSOR_Opt_Ext_KWL70.IsChecked = false;
                                    }
                                    if ((p.Wert & 0x04) == 0x04)
                                    {
                                        SENSOR_Opt_Int_KWL70.IsChecked = true;
                                    }
                                    else
                                    {
                                        SENSOR_Opt_Int_KWL70.IsChecked = false;
                                    }
                                    break;

                                // Split at 13 onto the customer _KWL42 or _KWL70 control,
                                // unscaled.
                                case "SENSOR_ZEIT_LUEFTUNGSSTUFE":
                                    if (PARAM_ID < 13)
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL42.Value = (double)p.Wert;
                                    else
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL70.Value = (double)p.Wert;
                                    break;

                                // Copied unscaled into the customer _KWL42 control.
                                case "LED_LEUCHTDAUER":
                                    LED_LEUCHTDAUER_KWL42.Value = (double)p.Wert;
                                    break;

                                // Values 1 to 5 each check one unsuffixed P106 control.
                                case "P106":
                                    if (p.Wert == 1)
                                        P106_1.IsChecked = true;
                                    if (p.Wert == 2)
                                        P106_2.IsChecked = true;
                                    if (p.Wert == 3)
                                        P106_3.IsChecked = true;
                                    if (p.Wert == 4)
                                        P106_4.IsChecked = true;
                                    if (p.Wert == 5)
                                        P106_5.IsChecked = true;
                                    break;

                                case "LED_HELLIGKEIT":
                                    if (p.Wert == 1)
                                        LED_HELLIGKEIT_1_KWL42.IsChecked = true;
                                    if (p.Wert == 2)
                                        LED_HELLIGKEIT_2_KWL42.IsChecked = true;
                                    if (p.Wert == 3)
                                        LED_HELLIGKEIT_3_KWL42.IsChecked = true;
                                    if (p.Wert == 4)
                                        LED_HELLIGKEIT_4_KWL42.IsChecked = true;
                                    if (p.Wert == 5)
                                        LED_HELLIGKEIT_5_KWL42.IsChecked = true;
                                    break;

                                // Inverted: 0 checks P107 and 1 clears it.
                                case "P107":
                                    if (p.Wert == 1)
                                        P107.IsChecked = false;
                                    if (p.Wert == 0)
                                        P107.IsChecked = true;
                                    break;

                                case "LED_DAUER0_ZEIT1":
                                    if (p.Wert == 1)
                                        LED_DAUER0_ZEIT1_KWL42.IsChecked = false;
                                    if (p.Wert == 0)
                                        LED_DAUER0_ZEIT1_KWL42.IsChecked = true;
                                    break;

                                // Same mapping as the service pass: 0 to 3 below PARAM_ID 10; 0 to
                                // 3 plus 6 from 10, on the customer items.
                                case "PAR_EXT_STUFE":
                                    if (PARAM_ID < 10)
                                    {
                                        if (p.Wert == 0)
                                            PAR_EXT_STUFE_0.IsSelected = true;
                                        if (p.Wert == 1)
                                            PAR_EXT_STUFE_1.IsSelected = true;
                                        if (p.Wert == 2)
                                            PAR_EXT_STUFE_2.IsSelected = true;
                                        if (p.Wert == 3)
                                            PAR_EXT_STUFE_3.IsSelected = true;
                                    }
                                    else
                                    {
                                        if (p.Wert == 0)
                                            PAR_EXT_STUFE_0_KWL42.IsSelected = true;
                                        if (p.Wert == 1)
                                            PAR_EXT_STUFE_1_KWL42.IsSelected = true;
                                        if (p.Wert == 2)
                                            PAR_EXT_STUFE_2_KWL42.IsSelected = true;
                                        if (p.Wert == 3)
                                            PAR_EXT_STUFE_3_KWL42.IsSelected = true;
                                        if (p.Wert == 6)
                                            PAR_EXT_STUFE_SENSOR_KWL42.IsSelected = true;
                                    }
                                    break;

                                // Below 13 the digit matches the item. From 13 the mapping is
                                // shifted, and any value other than 0 and 1, for example 7,
                                // selects SENSOR_TYP_0_KWL70.
                                case "SENSOR_TYP":
                                    if (PARAM_ID < 13)
                                    {
                                        if (p.Wert == 0)
                                            SENSOR_TYP_0_KWL42.IsSelected = true;
                                        if (p.Wert == 1)
                                            SENSOR_TYP_1_KWL42.IsSelected = true;
                                        if (p.Wert == 2)
                                            SENSOR_TYP_2_KWL42.IsSelected = true;
                                    }
                                    else
                                    {
                                        if (p.Wert == 0)
                                            SENSOR_TYP_1_KWL70.IsSelected = true;
                                        if (p.Wert == 1)
                                            SENSOR_TYP_2_KWL70.IsSelected = true;
                                        if ((p.Wert != 0) && (p.Wert != 1))
                                            SENSOR_TYP_0_KWL70.IsSelected = true;
                                    }
                                    break;
                                // Values 0 to 5 select one of six customer items: the _KWL42 set
                                // below 13 and the _KWL70 set from 13.
                                case "SENSOR_STOPPZEIT_FTF":
                                    if (PARAM_ID < 13)
                                    {
                                        if (p.Wert == 0)
                                            SENSOR_STOPPZEIT_FTF_0_KWL42.IsSelected = true;
                                        if (p.Wert == 1)
                                            SENSOR_STOPPZEIT_FTF_1_KWL42.IsSelected = true;
                                        if (p.Wert == 2)
                                            SENSOR_STOPPZEIT_FTF_2_KWL42.IsSelected = true;
                                        if (p.Wert == 3)
                                            SENSOR_STOPPZEIT_FTF_3_KWL42.IsSelected = true;
                                        if (p.Wert == 4)
                                            SENSOR_STOPPZEIT_FTF_4_KWL42.IsSelected = true;
                                        if (p.Wert == 5)
                                            SENSOR_STOPPZEIT_FTF_5_KWL42.IsSelected = true;
                                    }
                                    else
                                    {
                                        if (p.Wert == 0)
                                            SENSOR_STOPPZEIT_FTF_0_KWL70.IsSelected = true;
                                        if (p.Wert == 1)
                                            SENSOR_STOPPZEIT_FTF_1_KWL70.IsSelected = true;
                                        if (p.Wert == 2)
                                            SENSOR_STOPPZEIT_FTF_2_KWL70.IsSelected = true;
                                        if (p.Wert == 3)
                                            SENSOR_STOPPZEIT_FTF_3_KWL70.IsSelected = true;
                                        if (p.Wert == 4)
                                            SENSOR_STOPPZEIT_FTF_4_KWL70.IsSelected = true;
                                        if (p.Wert == 5)
                                            SENSOR_STOPPZEIT_FTF_5_KWL70.IsSelected = true;
                                    }
                                    break;

                                // Same bit-like mapping as the service pass. Wert 2 checks _1 and
                                // clears _0; the PARAM_ID split at 10 picks the unsuffixed or
                                // _KWL42 pair.
                                case "PAR_SCHLUMMER_PARTY_AKTIV":
                                    if (PARAM_ID < 10)
                                    {
                                        if (p.Wert == 1)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = false;
                                        }
                                        if (p.Wert == 2)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = true;
                                        }
                                        if (p.Wert == 3)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = true;
                                        }
                                        // Any value other than 1 to 3 clears both boxes in the
                                        // unsuffixed pair.
                                        if ((p.Wert != 1) && (p.Wert != 2) && (p.Wert != 3))
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = false;
                                        }
                                    }
                                    else
                                    {
                                        if (p.Wert == 1)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_KWL42.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_KWL42.IsChecked = false;
                                        }
                                        if (p.Wert == 2)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_KWL42.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_KWL42.IsChecked = true;
                                        }
                                        if (p.Wert == 3)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_KWL42.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_KWL42.IsChecked = true;
                                        }
                                        if ((p.Wert != 1) && (p.Wert != 2) && (p.Wert != 3))
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_KWL42.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_KWL42.IsChecked = false;
                                        }
                                    }

                                    break;
                                // Split at PARAM_ID 10 onto the unsuffixed or _KWL42 customer
                                // control.
                                case "PAR_SCHLUMMER_DAUER":
                                    if (PARAM_ID < 10)
                                        PAR_SCHLUMMER_DAUER.Value = (double)p.Wert;
                                    else
                                        PAR_SCHLUMMER_DAUER_KWL42.Value = (double)p.Wert;
                                    break;
                                case "PAR_PARTY_DAUER":
                                    if (PARAM_ID < 10)
                                        PAR_PARTY_DAUER.Value = (double)p.Wert;
                                    else
                                        PAR_PARTY_DAUER_KWL42.Value = (double)p.Wert;
                                    break;

                                // 1-based to 0-based conversion: Wert 3 selects index 2. The
                                // PARAM_ID split at 10 chooses the unsuffixed or _KWL42 combo.
                                case "P200_1":
                                    if (PARAM_ID < 10)
                                        P200_1.SelectedIndex = p.Wert - 1;
                                    else
                                        P200_1_KWL42.SelectedIndex = p.Wert - 1;
                                    break;
                                case "P200_2":
                                    if (PARAM_ID < 10)
                                        P200_2.SelectedIndex = p.Wert - 1;
                                    else
                                        P200_2_KWL42.SelectedIndex = p.Wert - 1;
                                    break;
                                case "P200_3":
                                    if (PARAM_ID < 10)
                                        P200_3.SelectedIndex = p.Wert - 1;
                                    else
                                        P200_3_KWL42.SelectedIndex = p.Wert - 1;
                                    break;
                                // Packed pair as in the service pass: Wert 0x11 (17) gives index 0
                                // in both P200_1 and P200_2.
                                case "P200_2_1":
                                    if (PARAM_ID < 10)
                                    {
                                        P200_1.SelectedIndex = (p.Wert & 0x0F) - 1;
                                        P200_2.SelectedIndex = (p.Wert >> 4) - 1;
                                    }
                                    else
                                    {
                                        P200_1_KWL42.SelectedIndex = (p.Wert & 0x0F) - 1;
                                        P200_2_KWL42.SelectedIndex = (p.Wert >> 4) - 1;
                                    }
                                    break;
                                // Low four bits only: Wert 0x0F gives index 14 in P200_3, and Wert
                                // 0x10 gives -1 (no selection).
                                case "P200_x_3":
                                    if (PARAM_ID < 10)
                                        P200_3.SelectedIndex = (p.Wert & 0x0F) - 1;
                                    else
                                        P200_3_KWL42.SelectedIndex = (p.Wert & 0x0F) - 1;
                                    break;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region Werkseinstellung

                    #region Service
                    // The factory-reset passes use the same name routing as above, but every value
                    // comes from p.Factory, so the controls show the defaults stored in each
                    // entry.
                    if (AnmeldungService)
                    {
                        // Same service list and order as the live pass. Duplicate names again
                        // resolve to the later entry.
                        foreach (Parameter.Param p in parameter.ParameterListService) // fuer alle Elemente in der Parameterliste
                        {
                            // Besides the data source, this switch differs from the live service
                            // switch in a few mappings (P007, P009, LS_STUFE_MIN, PAR_EXT_STUFE,
                            // SENSOR_TYP), noted at each case.
                            switch (p.Name) // abhaengig vom Namen
                            {
                                case "P002":
                                    P002.Value = (double)p.Factory;
                                    break;

                                case "PAR_ENTPRELL_T1_T2_TIM":
                                    PAR_ENTPRELL_T1_T2_TIM.Value = (double)p.Factory;
                                    break;

                                // Factory value 35 appears as 3.5, using the same floating-point
                                // tenths scaling as the live pass.
                                case "P003":
                                    P003.Value = (double)p.Factory / 10;
                                    break;

                                case "PAR_DELAY_LS_TIM":
                                    PAR_DELAY_LS_TIM.Value = (double)p.Factory / 10;
                                    break;

                                // Inverted: factory 0 checks the box and factory 1 clears it.
                                case "PAR_FILTER_LS_STOP":
                                    if (p.Factory == 1)
                                        PAR_FILTER_LS_STOP.IsChecked = false;
                                    if (p.Factory == 0)
                                        PAR_FILTER_LS_STOP.IsChecked = true;
                                    break;

                                case "P005":
                                    P005.Value = (double)p.Factory;
                                    break;

                                case "PAR_ENTPRELL_EK_TIM":
                                    PAR_ENTPRELL_EK_TIM.Value = (double)p.Factory;
                                    break;

                                case "P006":
                                    P006.Value = (double)p.Factory / 10;
                                    break;

                                // Here any factory value other than 1, not only 0, checks
                                // P007_Zuluft_Service, so a P007 entry always checks one of the
                                // two controls.
                                case "P007":
                                    if (p.Factory == 1)
                                        P007_Alle_Service.IsChecked = true;
                                    else
                                        P007_Zuluft_Service.IsChecked = true;
                                    break;

                                case "P008":
                                    if (p.Factory == 1)
                                        P008_Querluft_Service.IsChecked = true;
                                    if (p.Factory == 2)
                                        P008_Zuluft_Service.IsChecked = true;
                                    if (p.Factory == 3)
                                        P008_LS0_Service.IsChecked = true;
                                    if (p.Factory == 4)
                                        P008_LS5_Service.IsChecked = true;
                                    if (p.Factory == 5)
                                        P008_Abluft_Service.IsChecked = true;
                                    break;

                                // Same mapping as the live service pass: 1 to 5 onto the _KWL42
                                // controls, and 6 onto the _KWL70 control only from PARAM_ID 13.
                                case "FKT_EXTERN":
                                    if (p.Factory == 1)
                                    {
                                        FKT_EXTERN_Normalbetrieb_Service_KWL42.IsChecked = true;
                                    }
                                    if (p.Factory == 2)
                                    {
                                        FKT_EXTERN_Zuluft_Service_KWL42.IsChecked = true;
                                    }
                                    if (p.Factory == 3)
                                    {
                                        FKT_EXTERN_LS0_Service_KWL42.IsChecked = true;
                                    }
                                    if (p.Factory == 4)
                                        FKT_EXTERN_LS5_Service_KWL42.IsChecked = true;
                                    if (p.Factory == 5)
                                    {
                                        FKT_EXTERN_Abluft_Service_KWL42.IsChecked = true;
                                    }
                                    if (PARAM_ID >= 13)
                                        if (p.Factory == 6)
                                            FKT_EXTERN_NormalbetSensor_Service_KWL70.IsChecked = true;
                                    break;

                                // Only 0 checks the aktiv control; every other factory value, for
                                // example 2, checks the nicht_aktiv one. The live pass reacts only
                                // to exactly 0 or 1.
                                case "P009":
                                    if (p.Factory == 0)
                                        P009_LS0_aktiv_Service.IsChecked = true;
                                    else
                                        P009_LS0_nicht_aktiv_Service.IsChecked = true;
                                    break;

                                // Same 0-versus-other test as P009, on the LS_STUFE_MIN _KWL42
                                // service controls.
                                case "LS_STUFE_MIN":
                                    if (p.Factory == 0)
                                        LS_STUFE_MIN_LS0_aktiv_Service_KWL42.IsChecked = true;
                                    else
                                        LS_STUFE_MIN_LS0_nicht_aktiv_Service_KWL42.IsChecked = true;
                                    break;

                                // Same 1-to-5 mapping as the live service pass. In this pass the
                                // recorded mode matters, because it goes to Dynamic_Visibility:
                                // factory 3 gives mode 3 and checks P050_2_3_Service.
                                case "P050":
                                    if (p.Factory == 1)
                                    {
                                        factoryMivirenMode = 1;
                                        P050_1_1_Service.IsChecked = true;
                                    }
                                    if (p.Factory == 2)
                                    {
                                        factoryMivirenMode = 2;
                                        P050_1_2_Service.IsChecked = true;
                                    }
                                    if (p.Factory == 3)
                                    {
                                        factoryMivirenMode = 3;
                                        P050_2_3_Service.IsChecked = true;
                                    }
                                    if (p.Factory == 4)
                                    {
                                        factoryMivirenMode = 4;
                                        P050_3_4_Service.IsChecked = true;
                                    }
                                    if (p.Factory == 5)
                                    {
                                        factoryMivirenMode = 5;
                                        P050_3_5_Service.IsChecked = true;
                                    }
                                    // Fallback: any factory value outside 1 to 5 becomes mode 1
                                    // with P050_1_1_Service checked.
                                    if ((p.Factory != 1) && (p.Factory != 2) && (p.Factory != 3) && (p.Factory != 4) && (p.Factory != 5))
                                    {
                                        factoryMivirenMode = 1;
                                        P050_1_1_Service.IsChecked = true;
                                    }
                                    break;

                                // Only factory values 3, 6, 9 and 12 select a P040 service
                                // control.
                                case "P040":
                                    if (p.Factory == 3)
                                        P040_3_Service.IsChecked = true;
                                    if (p.Factory == 6)
                                        P040_6_Service.IsChecked = true;
                                    if (p.Factory == 9)
                                        P040_9_Service.IsChecked = true;
                                    if (p.Factory == 12)
                                        P040_12_Service.IsChecked = true;
                                    break;

                                case "FILTER_INTERVALL":
                                    if (p.Factory == 3)
                                        FILTER_INTERVALL_3_Service_KWL42.IsChecked = true;
                                    if (p.Factory == 6)
                                        FILTER_INTERVALL_6_Service_KWL42.IsChecked = true;
                                    if (p.Factory == 9)
                                        FILTER_INTERVALL_9_Service_KWL42.IsChecked = true;
                                    if (p.Factory == 12)
                                        FILTER_INTERVALL_12_Service_KWL42.IsChecked = true;
                                    break;

                                // Same enumeration-or-mask split as the live pass: the enumeration
                                // at PARAM_ID 3, the mask below 10, and nothing from 10 upward.
                                case "P102":
                                    if (PARAM_ID == 3)
                                    {
                                        if (p.Factory == 0)
                                            P102_Aktiv_Service.IsChecked = true;
                                        if (p.Factory == 1)
                                            P102_WRG_Service.IsChecked = true;
                                        if (p.Factory == 2)
                                            P102_Querluft_Service.IsChecked = true;
                                        if (p.Factory == 3)
                                            P102_Zuluft_Service.IsChecked = true;
                                    }
                                    else
                                        if (PARAM_ID < 10)
                                        {
                                            // Factory 6 (binary 0110) checks Querluft2 and Zuluft2
                                            // and clears WRG2 and Abluft2.
                                            if ((p.Factory & 0x01) == 0x01)
                                                P102_WRG2_Service.IsChecked = true;
                                            else
                                                P102_WRG2_Service.IsChecked = false;

                                            if ((p.Factory & 0x02) == 0x02)
                                                P102_Querluft2_Service.IsChecked = true;
                                            else
                                                P102_Querluft2_Service.IsChecked = false;

                                            if ((p.Factory & 0x04) == 0x04)
                                                P102_Zuluft2_Service.IsChecked = true;
                                            else
                                                P102_Zuluft2_Service.IsChecked = false;

                                            if ((p.Factory & 0x08) == 0x08)
                                                P102_Abluft2_Service.IsChecked = true;
                                            else
                                                P102_Abluft2_Service.IsChecked = false;
                                        }
                                    break;

                                // Factory 10 (binary 1010) checks Normalbetrieb and Abluft and
                                // clears WRG and Zuluft.
                                case "PAR_BA_AKTIV":
                                    if ((p.Factory & 0x01) == 0x01)
                                        PAR_BA_AKTIV_WRG_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_WRG_Service_KWL42.IsChecked = false;

                                    if ((p.Factory & 0x02) == 0x02)
                                        PAR_BA_AKTIV_Normalbetrieb_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_Normalbetrieb_Service_KWL42.IsChecked = false;

                                    if ((p.Factory & 0x04) == 0x04)
                                        PAR_BA_AKTIV_Zuluft_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_Zuluft_Service_KWL42.IsChecked = false;

                                    if ((p.Factory & 0x08) == 0x08)
                                        PAR_BA_AKTIV_Abluft_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_Abluft_Service_KWL42.IsChecked = false;
                                    break;

                                // Factory 1 checks only the WRG box of this group and clears the
                                // other three.
                                case "PAR_BA_SENSORGEFUEHRT":
                                    if ((p.Factory & 0x01) == 0x01)
                                        PAR_BA_SENSORGEFUEHRT_WRG_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_WRG_Service_KWL42.IsChecked = false;

                                    if ((p.Factory & 0x02) == 0x02)
                                        PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Service_KWL42.IsChecked = false;

                                    if ((p.Factory & 0x04) == 0x04)
                                        PAR_BA_SENSORGEFUEHRT_Zuluft_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_Zuluft_Service_KWL42.IsChecked = false;

                                    if ((p.Factory & 0x08)==0x08)
                                        PAR_BA_SENSORGEFUEHRT_Abluft_Service_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_Abluft_Service_KWL42.IsChecked = false;
                                    break;

                                // Factory 200 appears as 20.0 after floating-point division by 10.
                                case "P101":
                                    P101.Value = (double)p.Factory / 10;
                                    break;

                                // Unscaled, into P105_Service.
                                case "P105":
                                    P105_Service.Value = (double)p.Factory;
                                    break;

                                case "FKT_EXTERN_NACHLAUFZEIT":
                                    FKT_EXTERN_NACHLAUFZEIT_SERVICE_KWL42.Value = (double)p.Factory;
                                    break;

                                // Split at PARAM_ID 13 onto the _KWL42 or _KWL70 service control,
                                // unscaled.
                                case "SENSOR_FEUCHTE_AD_LS_1":
                                    if (PARAM_ID < 13)
                                        SENSOR_FEUCHTE_AD_LS_1_Service_KWL42.Value = (double)p.Factory;
                                    else
                                        SENSOR_FEUCHTE_AD_LS_1_Service_KWL70.Value = (double)p.Factory;
                                    break;

                                case "SENSOR_FEUCHTE_AD_LS_MAX":
                                    if (PARAM_ID < 13)
                                        SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL42.Value = (double)p.Factory;
                                    else
                                        SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL70.Value = (double)p.Factory;
                                    break;

                                case "SENSOR_CO2_VOC_AD_LS_1":
                                    if (PARAM_ID < 13)
                                        SENSOR_CO2_VOC_AD_LS_1_Service_KWL42.Value = (double)p.Factory;
                                    else
                                        SENSOR_CO2_VOC_AD_LS_1_Service_KWL70.Value = (double)p.Factory;
                                    break;

                                case "SENSOR_CO2_VOC_AD_LS_MAX":
                                    if (PARAM_ID < 13)
                                        SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL42.Value = (double)p.Factory;
                                    else
                                        SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL70.Value = (double)p.Factory;
                                    break;

                                case "SENSOR_EXT_AD_LS_1":
                                    SENSOR_Opt_Ext_AD_LS_1_Service_KWL70.Value = (double)p.Factory;
                                    break;

                                case "SENSOR_EXT_AD_LS_MAX":
                                    SENSOR_Opt_Ext_AD_LS_MAX_Service_KWL70.Value = (double)p.Factory;
                                    break;
                                // Factory 7 (binary 111) checks all three sensor boxes; factory 0
                                // clears all three.
                                case "PAR_SENSOR_AKTIV":
                                    if((p.Factory&0x01) == 0x01)
                                    {
                                        SENSOR_Int_FTF_Service_KWL70.IsChecked = true;
                                    }
                                    else
                                    {
                                        SENSOR_Int_FTF_Service_KWL70.IsChecked = false;
                                    }
                                    if((p.Factory & 0x02) == 0x02)
                                    {
                                        SENSOR_Opt_Ext_Service_KWL70.IsChecked = true;
                                    }
                                    else
                                    {
                                        SENSOR_Opt_Ext_Service_KWL70.IsChecked = false;
                                    }    
                                    if ((p.Factory & 0x04) == 0x04)
                                    {
                                        SENSOR_Opt_Int_Service_KWL70.IsChecked = true;
                                    }
                                    else
                                    {
                                        SENSOR_Opt_Int_Service_KWL70.IsChecked = false;
                                    }
                                    break;
                                // Split at PARAM_ID 13, unscaled.
                                case "SENSOR_ZEIT_LUEFTUNGSSTUFE":
                                    if (PARAM_ID < 13)
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL42.Value = (double)p.Factory;
                                    else
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL70.Value = (double)p.Factory;
                                    break;

                                case "LED_LEUCHTDAUER":
                                    LED_LEUCHTDAUER_Service_KWL42.Value = (double)p.Factory;
                                    break;

                                case "P106":
                                    if (p.Factory == 1)
                                        P106_1_Service.IsChecked = true;
                                    if (p.Factory == 2)
                                        P106_2_Service.IsChecked = true;
                                    if (p.Factory == 3)
                                        P106_3_Service.IsChecked = true;
                                    if (p.Factory == 4)
                                        P106_4_Service.IsChecked = true;
                                    if (p.Factory == 5)
                                        P106_5_Service.IsChecked = true;
                                    break;

                                case "LED_HELLIGKEIT":
                                    if (p.Factory == 1)
                                        LED_HELLIGKEIT_1_Service_KWL42.IsChecked = true;
                                    if (p.Factory == 2)
                                        LED_HELLIGKEIT_2_Service_KWL42.IsChecked = true;
                                    if (p.Factory == 3)
                                        LED_HELLIGKEIT_3_Service_KWL42.IsChecked = true;
                                    if (p.Factory == 4)
                                        LED_HELLIGKEIT_4_Service_KWL42.IsChecked = true;
                                    if (p.Factory == 5)
                                        LED_HELLIGKEIT_5_Service_KWL42.IsChecked = true;
                                    break;

                                // The tests are written in the opposite order to the live pass,
                                // but the mapping is the same: 0 checks the box and 1 clears it.
                                case "P107":
                                    if (p.Factory == 0)
                                        P107_Service.IsChecked = true;
                                    if (p.Factory == 1)
                                        P107_Service.IsChecked = false;
                                    break;

                                case "LED_DAUER0_ZEIT1":
                                    if (p.Factory == 1)
                                        LED_DAUER0_ZEIT1_Service_KWL42.IsChecked = false;
                                    if (p.Factory == 0)
                                        LED_DAUER0_ZEIT1_Service_KWL42.IsChecked = true;
                                    break;

                                // Unlike the live passes, factory values 4 and 5 are mapped here
                                // when PARAM_ID is below 10, onto PAR_EXT_STUFE_4_Service and
                                // PAR_EXT_STUFE_5_Service. The _KWL42 set still maps 0 to 3 and 6.
                                case "PAR_EXT_STUFE":
                                    if (PARAM_ID < 10)
                                    {
                                        if (p.Factory == 0)
                                            PAR_EXT_STUFE_0_Service.IsSelected = true;
                                        if (p.Factory == 1)
                                            PAR_EXT_STUFE_1_Service.IsSelected = true;
                                        if (p.Factory == 2)
                                            PAR_EXT_STUFE_2_Service.IsSelected = true;
                                        if (p.Factory == 3)
                                            PAR_EXT_STUFE_3_Service.IsSelected = true;
                                        // The items PAR_EXT_STUFE_4_Service and
                                        // PAR_EXT_STUFE_5_Service are set only in this factory
                                        // service switch.
                                        if (p.Factory == 4)
                                            PAR_EXT_STUFE_4_Service.IsSelected = true;
                                        if (p.Factory == 5)
                                            PAR_EXT_STUFE_5_Service.IsSelected = true;
                                    }
                                    else
                                    {
                                        if (p.Factory == 0)
                                            PAR_EXT_STUFE_0_Service_KWL42.IsSelected = true;
                                        if (p.Factory == 1)
                                            PAR_EXT_STUFE_1_Service_KWL42.IsSelected = true;
                                        if (p.Factory == 2)
                                            PAR_EXT_STUFE_2_Service_KWL42.IsSelected = true;
                                        if (p.Factory == 3)
                                            PAR_EXT_STUFE_3_Service_KWL42.IsSelected = true;
                                        if (p.Factory == 6)
                                            PAR_EXT_STUFE_SENSOR_Service_KWL42.IsSelected = true;
                                    }
                                    break;

                                // Below PARAM_ID 13, the factory values 0 to 2 select the item
                                // with the same digit.
                                case "SENSOR_TYP":
                                    if (PARAM_ID < 13)
                                    {
                                        if (p.Factory == 0)
                                            SENSOR_TYP_0_Service_KWL42.IsSelected = true;
                                        if (p.Factory == 1)
                                            SENSOR_TYP_1_Service_KWL42.IsSelected = true;
                                        if (p.Factory == 2)
                                            SENSOR_TYP_2_Service_KWL42.IsSelected = true;
                                    }
                                    else
                                    {
                                        // From PARAM_ID 13 the factory mapping is 0 to
                                        // SENSOR_TYP_1_Service_KWL70, 1 to
                                        // SENSOR_TYP_2_Service_KWL70, and 3 to
                                        // SENSOR_TYP_0_Service_KWL70. Only these three factory
                                        // values select an item.
                                        if (p.Factory == 0)
                                            SENSOR_TYP_1_Service_KWL70.IsSelected = true;
                                        if (p.Factory == 1)
                                            SENSOR_TYP_2_Service_KWL70.IsSelected = true;
                                        if (p.Factory == 3)
                                            SENSOR_TYP_0_Service_KWL70.IsSelected = true;
                                    }
                                    break;
                                // Factory values 0 to 5 select one of six service items, split at
                                // PARAM_ID 13.
                                case "SENSOR_STOPPZEIT_FTF":
                                    if (PARAM_ID < 13)
                                    {
                                        if (p.Factory == 0)
                                            SENSOR_STOPPZEIT_FTF_0_Service_KWL42.IsSelected = true;
                                        if (p.Factory == 1)
                                            SENSOR_STOPPZEIT_FTF_1_Service_KWL42.IsSelected = true;
                                        if (p.Factory == 2)
                                            SENSOR_STOPPZEIT_FTF_2_Service_KWL42.IsSelected = true;
                                        if (p.Factory == 3)
                                            SENSOR_STOPPZEIT_FTF_3_Service_KWL42.IsSelected = true;
                                        if (p.Factory == 4)
                                            SENSOR_STOPPZEIT_FTF_4_Service_KWL42.IsSelected = true;
                                        if (p.Factory == 5)
                                            SENSOR_STOPPZEIT_FTF_5_Service_KWL42.IsSelected = true;
                                    }
                                    else
                                    {
                                        if (p.Factory == 0)
                                            SENSOR_STOPPZEIT_FTF_0_Service_KWL70.IsSelected = true;
                                        if (p.Factory == 1)
                                            SENSOR_STOPPZEIT_FTF_1_Service_KWL70.IsSelected = true;
                                        if (p.Factory == 2)
                                            SENSOR_STOPPZEIT_FTF_2_Service_KWL70.IsSelected = true;
                                        if (p.Factory == 3)
                                            SENSOR_STOPPZEIT_FTF_3_Service_KWL70.IsSelected = true;
                                        if (p.Factory == 4)
                                            SENSOR_STOPPZEIT_FTF_4_Service_KWL70.IsSelected = true;
                                        if (p.Factory == 5)
                                            SENSOR_STOPPZEIT_FTF_5_Service_KWL70.IsSelected = true;
                                    }
                                    break;

                                // Same bit-like mapping as the live pass: factory 3 checks both
                                // boxes, and factory 0 clears both.
                                case "PAR_SCHLUMMER_PARTY_AKTIV":
                                    if (PARAM_ID < 10)
                                    {
                                        if (p.Factory == 1)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = false;
                                        }
                                        if (p.Factory == 2)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = true;
                                        }
                                        if (p.Factory == 3)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = true;
                                        }
                                        if ((p.Factory != 1) && (p.Factory != 2) && (p.Factory != 3))
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = false;
                                        }
                                    }
                                    else
                                    {
                                        if (p.Factory == 1)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsChecked = false;
                                        }
                                        if (p.Factory == 2)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsChecked = true;
                                        }
                                        if (p.Factory == 3)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsChecked = true;
                                        }
                                        if ((p.Factory != 1) && (p.Factory != 2) && (p.Factory != 3))
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsChecked = false;
                                        }
                                    }
                                    
                                    break;
                                // Split at PARAM_ID 10 onto the unsuffixed or _KWL42 service
                                // control, unscaled.
                                case "PAR_SCHLUMMER_DAUER":
                                    if (PARAM_ID < 10)
                                        PAR_SCHLUMMER_DAUER_Service.Value = (double)p.Factory;
                                    else
                                        PAR_SCHLUMMER_DAUER_Service_KWL42.Value = (double)p.Factory;
                                    break;
                                case "PAR_PARTY_DAUER":
                                    if (PARAM_ID < 10)
                                        PAR_PARTY_DAUER_Service.Value = (double)p.Factory;
                                    else
                                        PAR_PARTY_DAUER_Service_KWL42.Value = (double)p.Factory;
                                    break;

                                // Factory 2 selects index 1, and factory 0 selects -1 (no
                                // selection).
                                case "P200_1":
                                    if (PARAM_ID < 10)
                                        P200_1_Service.SelectedIndex = p.Factory - 1;
                                    else
                                        P200_1_Service_KWL42.SelectedIndex = p.Factory - 1;
                                    break;
                                case "P200_2":
                                    if (PARAM_ID < 10)
                                        P200_2_Service.SelectedIndex = p.Factory - 1;
                                    else
                                        P200_2_Service_KWL42.SelectedIndex = p.Factory - 1;
                                    break;
                                case "P200_3":
                                    if (PARAM_ID < 10)
                                        P200_3_Service.SelectedIndex = p.Factory - 1;
                                    else
                                        P200_3_Service_KWL42.SelectedIndex = p.Factory - 1;
                                    break;
                                // Factory 0x31 (49) gives 49 & 0x0F = 1, so index 0 in P200_1, and
                                // 49 >> 4 = 3, so index 2 in P200_2.
                                case "P200_2_1":
                                    if (PARAM_ID < 10)
                                    {
                                        P200_1_Service.SelectedIndex = (p.Factory & 0x0F) - 1;
                                        P200_2_Service.SelectedIndex = (p.Factory >> 4) - 1;
                                    }
                                    else
                                    {
                                        P200_1_Service_KWL42.SelectedIndex = (p.Factory & 0x0F) - 1;
                                        P200_2_Service_KWL42.SelectedIndex = (p.Factory >> 4) - 1;
                                    }
                                    break;
                                // Low four bits only: factory 0x25 gives index 4 in P200_3.
                                case "P200_x_3":
                                    if (PARAM_ID < 10)
                                        P200_3_Service.SelectedIndex = (p.Factory & 0x0F) - 1;
                                    else
                                        P200_3_Service_KWL42.SelectedIndex = (p.Factory & 0x0F) - 1;
                                    break;

                                // Factory 60 shows 30.0 in both V011 and V_ZU_1_1_1, using the
                                // same halving and mirroring as the live pass.
                                case "V011":
                                    V011.Value = (double)p.Factory / 2;
                                    V_ZU_1_1_1.Value = (double)p.Factory / 2;
                                    break;

                                case "V012":
                                    V012.Value = (double)p.Factory / 2;
                                    V_ZU_2_1_1.Value = (double)p.Factory / 2;
                                    break;

                                case "V013":
                                    V013.Value = (double)p.Factory / 2;
                                    V_ZU_3_1_1.Value = (double)p.Factory / 2;
                                    break;

                                case "V014":
                                    V014.Value = (double)p.Factory / 2;
                                    V_ZU_4_1_1.Value = (double)p.Factory / 2;
                                    break;

                                case "V015":
                                    V015.Value = (double)p.Factory / 2;
                                    V_ZU_5_1_1.Value = (double)p.Factory / 2;
                                    break;

                                // Halved into both V021 and V_AB_1_1_1. Factory 33 shows 16.5.
                                case "V021":
                                    V021.Value = (double)p.Factory / 2;
                                    V_AB_1_1_1.Value = (double)p.Factory / 2;
                                    break;

                                case "V022":
                                    V022.Value = (double)p.Factory / 2;
                                    V_AB_2_1_1.Value = (double)p.Factory / 2;
                                    break;

                                case "V023":
                                    V023.Value = (double)p.Factory / 2;
                                    V_AB_3_1_1.Value = (double)p.Factory / 2;
                                    break;

                                case "V024":
                                    V024.Value = (double)p.Factory / 2;
                                    V_AB_4_1_1.Value = (double)p.Factory / 2;
                                    break;

                                case "V025":
                                    V025.Value = (double)p.Factory / 2;
                                    V_AB_5_1_1.Value = (double)p.Factory / 2;
                                    break;

                                // The ZULUFT and ABLUFT stages are copied unscaled, as in the live
                                // pass.
                                case "ZULUFT_STUFE_1":
                                    ZULUFT_STUFE_1_KWL42.Value = (double)p.Factory;
                                    break;

                                case "ZULUFT_STUFE_2":
                                    ZULUFT_STUFE_2_KWL42.Value = (double)p.Factory;
                                    break;

                                case "ZULUFT_STUFE_3":
                                    ZULUFT_STUFE_3_KWL42.Value = (double)p.Factory;
                                    break;

                                case "ZULUFT_STUFE_4":
                                    ZULUFT_STUFE_4_KWL42.Value = (double)p.Factory;
                                    break;

                                case "ZULUFT_STUFE_5":
                                    ZULUFT_STUFE_5_KWL42.Value = (double)p.Factory;
                                    break;

                                // Unscaled into the ABLUFT_STUFE _KWL42 controls.
                                case "ABLUFT_STUFE_1":
                                    ABLUFT_STUFE_1_KWL42.Value = (double)p.Factory;
                                    break;

                                case "ABLUFT_STUFE_2":
                                    ABLUFT_STUFE_2_KWL42.Value = (double)p.Factory;
                                    break;

                                case "ABLUFT_STUFE_3":
                                    ABLUFT_STUFE_3_KWL42.Value = (double)p.Factory;
                                    break;

                                case "ABLUFT_STUFE_4":
                                    ABLUFT_STUFE_4_KWL42.Value = (double)p.Factory;
                                    break;

                                case "ABLUFT_STUFE_5":
                                    ABLUFT_STUFE_5_KWL42.Value = (double)p.Factory;
                                    break;

                                // Unscaled into the _KWL42 control.
                                case "PAR_V_FROSTTEMP":
                                    PAR_V_FROSTTEMP_KWL42.Value = (double)p.Factory;
                                    break;

                                // From here to DisbMaxSumError, each factory value goes unscaled
                                // into its _KWL70 control.
                                case "TimerFrostgefahr":
                                    TimerFrostgefahr_KWL70.Value = (double)p.Factory;
                                    break;
                                case "TimerFortluft":
                                    TimerFortluft_KWL70.Value = (double)p.Factory;
                                    break;
                                case "T_ODAcomp":
                                    T_ODAcomp_KWL70.Value = (double)p.Factory;
                                    break;
                                case "T_ODAcomp2":
                                    T_ODAcomp2_KWL70.Value = (double)p.Factory;
                                    break;
                                case "T_EHAcomp1":
                                    T_EHAcomp1_KWL70.Value = (double)p.Factory;
                                    break;
                                case "T_EHAcomp2":
                                    T_EHAcomp2_KWL70.Value = (double)p.Factory;
                                    break;
                                case "T_EHAcomp3":
                                    T_EHAcomp3_KWL70.Value = (double)p.Factory;
                                    break;
                                case "SAFmindestlueftung":
                                    SAFmindestlueftung_KWL70.Value = (double)p.Factory;
                                    break;
                                case "DisbKp":
                                    DisbKp_KWL70.Value = (double)p.Factory;
                                    break;
                                case "DisbKi":
                                    DisbKi_KWL70.Value = (double)p.Factory;
                                    break;
                                // DisbMaxError feeds the control named DisbMaxErr_KWL70.
                                case "DisbMaxError":
                                    DisbMaxErr_KWL70.Value = (double)p.Factory;
                                    break;
                                case "DisbMaxSumError":
                                    DisbMaxSumErr_KWL70.Value = (double)p.Factory;
                                    break;

                            // These cases are still part of the same switch; only the indentation
                            // is shallower. V031 to V035 are copied unscaled, each into its own
                            // control.
                            case "V031":
                                V031.Value = (double)p.Factory;
                                break;

                            case "V032":
                                V032.Value = (double)p.Factory;
                                break;

                            case "V033":
                                V033.Value = (double)p.Factory;
                                break;

                            case "V034":
                                V034.Value = (double)p.Factory;
                                break;

                            case "V035":
                                V035.Value = (double)p.Factory;
                                break;

                            // V04x to V11x are halved into V_ZU or V_AB controls only. For
                            // example, factory 80 for V041 shows 40.0 in V_ZU_1_1_2.
                            case "V041":
                                    V_ZU_1_1_2.Value = (double)p.Factory / 2;
                                break;

                            case "V042":
                                    V_ZU_2_1_2.Value = (double)p.Factory / 2;
                                break;

                            case "V043":
                                    V_ZU_3_1_2.Value = (double)p.Factory / 2;
                                break;

                            case "V044":
                                    V_ZU_4_1_2.Value = (double)p.Factory / 2;
                                break;

                            case "V045":
                                    V_ZU_5_1_2.Value = (double)p.Factory / 2;
                                break;

                            // V05x feeds V_AB_x_1_2. Factory 1 shows 0.5.
                            case "V051":
                                    V_AB_1_1_2.Value = (double)p.Factory / 2;
                                break;

                            case "V052":
                                    V_AB_2_1_2.Value = (double)p.Factory / 2;
                                break;

                            case "V053":
                                    V_AB_3_1_2.Value = (double)p.Factory / 2;
                                break;

                            case "V054":
                                    V_AB_4_1_2.Value = (double)p.Factory / 2;
                                break;

                            case "V055":
                                    V_AB_5_1_2.Value = (double)p.Factory / 2;
                                break;

                            // V06x feeds V_ZU_x_2_3.
                            case "V061":
                                    V_ZU_1_2_3.Value = (double)p.Factory / 2;
                                break;

                            case "V062":
                                    V_ZU_2_2_3.Value = (double)p.Factory / 2;
                                break;

                            case "V063":
                                    V_ZU_3_2_3.Value = (double)p.Factory / 2;
                                break;

                            case "V064":
                                    V_ZU_4_2_3.Value = (double)p.Factory / 2;
                                break;

                            case "V065":
                                    V_ZU_5_2_3.Value = (double)p.Factory / 2;
                                break;

                            // V07x feeds V_AB_x_2_3.
                            case "V071":
                                    V_AB_1_2_3.Value = (double)p.Factory / 2;
                                break;

                            case "V072":
                                    V_AB_2_2_3.Value = (double)p.Factory / 2;
                                break;

                            case "V073":
                                    V_AB_3_2_3.Value = (double)p.Factory / 2;
                                break;

                            case "V074":
                                    V_AB_4_2_3.Value = (double)p.Factory / 2;
                                break;

                            case "V075":
                                    V_AB_5_2_3.Value = (double)p.Factory / 2;
                                break;

                            // V08x feeds V_ZU_x_3_4.
                            case "V081":
                                    V_ZU_1_3_4.Value = (double)p.Factory / 2;
                                break;

                            case "V082":
                                    V_ZU_2_3_4.Value = (double)p.Factory / 2;
                                break;

                            case "V083":
                                    V_ZU_3_3_4.Value = (double)p.Factory / 2;
                                break;

                            case "V084":
                                    V_ZU_4_3_4.Value = (double)p.Factory / 2;
                                break;

                            case "V085":
                                    V_ZU_5_3_4.Value = (double)p.Factory / 2;
                                break;

                            // V09x feeds V_AB_x_3_4.
                            case "V091":
                                    V_AB_1_3_4.Value = (double)p.Factory / 2;
                                break;

                            case "V092":
                                    V_AB_2_3_4.Value = (double)p.Factory / 2;
                                break;

                            case "V093":
                                    V_AB_3_3_4.Value = (double)p.Factory / 2;
                                break;

                            case "V094":
                                    V_AB_4_3_4.Value = (double)p.Factory / 2;
                                break;

                            case "V095":
                                    V_AB_5_3_4.Value = (double)p.Factory / 2;
                                break;

                            // V10x feeds V_ZU_x_3_5.
                            case "V101":
                                    V_ZU_1_3_5.Value = (double)p.Factory / 2;
                                break;

                            case "V102":
                                    V_ZU_2_3_5.Value = (double)p.Factory / 2;
                                break;

                            case "V103":
                                    V_ZU_3_3_5.Value = (double)p.Factory / 2;
                                break;

                            case "V104":
                                    V_ZU_4_3_5.Value = (double)p.Factory / 2;
                                break;

                            case "V105":
                                    V_ZU_5_3_5.Value = (double)p.Factory / 2;
                                break;

                            // V11x feeds V_AB_x_3_5. This group closes the factory service switch.
                            case "V111":
                                    V_AB_1_3_5.Value = (double)p.Factory / 2;
                                break;

                            case "V112":
                                    V_AB_2_3_5.Value = (double)p.Factory / 2;
                                break;

                            case "V113":
                                    V_AB_3_3_5.Value = (double)p.Factory / 2;
                                break;

                            case "V114":
                                    V_AB_4_3_5.Value = (double)p.Factory / 2;
                                break;

                            case "V115":
                                    V_AB_5_3_5.Value = (double)p.Factory / 2;
                                break;
                            }
                        }
                    }
                    #endregion

                    #region Customer
                    // The factory customer pass runs after the factory service pass, so shared
                    // controls end with the customer list's factory value when both flags are set.
                    if (AnmeldungCustomer)
                    {
                        // Like the live customer switch, this one has no cases for the
                        // V-parameters, stages or _KWL70 timers. It does add cases for names that
                        // carry a _KWL42 suffix.
                        foreach (Parameter.Param p in parameter.ParameterList) // fuer alle Elemente in der Parameterliste
                        {
                            switch (p.Name) // abhaengig vom Namen
                            {
                                case "P002":
                                    P002.Value = (double)p.Factory;
                                    break;

                                case "PAR_ENTPRELL_T1_T2_TIM":
                                    PAR_ENTPRELL_T1_T2_TIM.Value = (double)p.Factory;
                                    break;

                                // Factory 12 appears as 1.2.
                                case "P003":
                                    P003.Value = (double)p.Factory / 10;
                                    break;

                                case "PAR_DELAY_LS_TIM":
                                    PAR_DELAY_LS_TIM.Value = (double)p.Factory / 10;
                                    break;

                                // Inverted: factory 0 checks the box and factory 1 clears it.
                                case "PAR_FILTER_LS_STOP":
                                    if (p.Factory == 1)
                                        PAR_FILTER_LS_STOP.IsChecked = false;
                                    if (p.Factory == 0)
                                        PAR_FILTER_LS_STOP.IsChecked = true;
                                    break;

                                case "P005":
                                    P005.Value = (double)p.Factory;
                                    break;

                                case "PAR_ENTPRELL_EK_TIM":
                                    PAR_ENTPRELL_EK_TIM.Value = (double)p.Factory;
                                    break;

                                case "P006":
                                    P006.Value = (double)p.Factory / 10;
                                    break;

                                // Any factory value other than 1 checks P007_Zuluft, so one of the
                                // two unsuffixed controls is always checked by this entry.
                                case "P007":
                                    if (p.Factory == 1)
                                        P007_Alle.IsChecked = true;
                                    else
                                        P007_Zuluft.IsChecked = true;
                                    break;

                                case "P008":
                                    if (p.Factory == 1)
                                        P008_Querluft.IsChecked = true;
                                    if (p.Factory == 2)
                                        P008_Zuluft.IsChecked = true;
                                    if (p.Factory == 3)
                                        P008_LS0.IsChecked = true;
                                    if (p.Factory == 4)
                                        P008_LS5.IsChecked = true;
                                    if (p.Factory == 5)
                                        P008_Abluft.IsChecked = true;
                                    break;

                                // Factory values 1 to 5 each check one FKT_EXTERN _KWL42 customer
                                // control. Factory 6 checks FKT_EXTERN_NormalbetSensor_KWL70, but
                                // only from PARAM_ID 13.
                                case "FKT_EXTERN":
                                    if (p.Factory == 1)
                                    {
                                        FKT_EXTERN_Normalbetrieb_KWL42.IsChecked = true;
                                    }
                                    if (p.Factory == 2)
                                    {
                                        FKT_EXTERN_Zuluft_KWL42.IsChecked = true;
                                    }
                                    if (p.Factory == 3)
                                    {
                                        FKT_EXTERN_LS0_KWL42.IsChecked = true;
                                    }
                                    if (p.Factory == 4)
                                    {
                                        FKT_EXTERN_LS5_KWL42.IsChecked = true;
                                    }
                                    if (p.Factory == 5)
                                    {
                                        FKT_EXTERN_Abluft_KWL42.IsChecked = true;
                                    }
                                    if (PARAM_ID >= 13)
                                        if (p.Factory == 6)
                                            FKT_EXTERN_NormalbetSensor_KWL70.IsChecked = true;
                                    break;

                                // Only factory 0 checks P009_LS0_aktiv; any other value checks
                                // P009_LS0_nicht_aktiv.
                                case "P009":
                                    if (p.Factory == 0)
                                        P009_LS0_aktiv.IsChecked = true;
                                    else
                                        P009_LS0_nicht_aktiv.IsChecked = true;
                                    break;

                                // Same 0-versus-other test on the customer LS_STUFE_MIN controls.
                                case "LS_STUFE_MIN":
                                    if (p.Factory == 0)
                                        LS_STUFE_MIN_LS0_aktiv_KWL42.IsChecked = true;
                                    else
                                        LS_STUFE_MIN_LS0_nicht_aktiv_KWL42.IsChecked = true;
                                    break;

                                // No fallback here: a factory value outside 1 to 5 leaves
                                // factoryMivirenMode unchanged. Whatever this case records is the
                                // mode Dynamic_Visibility receives when both flags are set.
                                case "P050":
                                    if (p.Factory == 1)
                                    {
                                        factoryMivirenMode = 1;
                                        P050_1_1.IsChecked = true;
                                    }
                                    if (p.Factory == 2)
                                    {
                                        factoryMivirenMode = 2;
                                        P050_1_2.IsChecked = true;
                                    }
                                    if (p.Factory == 3)
                                    {
                                        factoryMivirenMode = 3;
                                        P050_2_3.IsChecked = true;
                                    }
                                    if (p.Factory == 4)
                                    {
                                        factoryMivirenMode = 4;
                                        P050_3_4.IsChecked = true;
                                    }
                                    if (p.Factory == 5)
                                    {
                                        factoryMivirenMode = 5;
                                        P050_3_5.IsChecked = true;
                                    }
                                    break;

                                // Only 3, 6, 9 and 12 are mapped, onto the unsuffixed P040
                                // controls.
                                case "P040":
                                    if (p.Factory == 3)
                                        P040_3.IsChecked = true;
                                    if (p.Factory == 6)
                                        P040_6.IsChecked = true;
                                    if (p.Factory == 9)
                                        P040_9.IsChecked = true;
                                    if (p.Factory == 12)
                                        P040_12.IsChecked = true;
                                    break;

                                case "FILTER_INTERVALL":
                                    if (p.Factory == 3)
                                        FILTER_INTERVALL_3_KWL42.IsChecked = true;
                                    if (p.Factory == 6)
                                        FILTER_INTERVALL_6_KWL42.IsChecked = true;
                                    if (p.Factory == 9)
                                        FILTER_INTERVALL_9_KWL42.IsChecked = true;
                                    if (p.Factory == 12)
                                        FILTER_INTERVALL_12_KWL42.IsChecked = true;
                                    break;

                                // Enumeration at PARAM_ID 3 and bit mask below 10, on the
                                // unsuffixed P102 controls. Nothing is written at 10 or above.
                                case "P102":
                                    if (PARAM_ID == 3)
                                    {
                                        if (p.Factory == 0)
                                            P102_Aktiv.IsChecked = true;
                                        if (p.Factory == 1)
                                            P102_WRG.IsChecked = true;
                                        if (p.Factory == 2)
                                            P102_Querluft.IsChecked = true;
                                        if (p.Factory == 3)
                                            P102_Zuluft.IsChecked = true;
                                    }
                                    else
                                    {
                                        if (PARAM_ID < 10)
                                        {
                                            if ((p.Factory & 0x01) == 0x01)
                                                P102_WRG2.IsChecked = true;
                                            else
                                                P102_WRG2.IsChecked = false;

                                            if ((p.Factory & 0x02) == 0x02)
                                                P102_Querluft2.IsChecked = true;
                                            else
                                                P102_Querluft2.IsChecked = false;

                                            if ((p.Factory & 0x04) == 0x04)
                                                P102_Zuluft2.IsChecked = true;
                                            else
                                                P102_Zuluft2.IsChecked = false;

                                            if ((p.Factory & 0x08) == 0x08)
                                                P102_Abluft2.IsChecked = true;
                                            else
                                                P102_Abluft2.IsChecked = false;
                                        }
                                    }
                                    break;

                                // Factory 5 (binary 0101) checks WRG and Zuluft and clears
                                // Normalbetrieb and Abluft.
                                case "PAR_BA_AKTIV":
                                    if ((p.Factory & 0x01) == 0x01)
                                        PAR_BA_AKTIV_WRG_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_WRG_KWL42.IsChecked = false;

                                    if ((p.Factory & 0x02) == 0x02)
                                        PAR_BA_AKTIV_Normalbetrieb_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_Normalbetrieb_KWL42.IsChecked = false;

                                    if ((p.Factory & 0x04) == 0x04)
                                        PAR_BA_AKTIV_Zuluft_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_Zuluft_KWL42.IsChecked = false;

                                    if ((p.Factory & 0x08) == 0x08)
                                        PAR_BA_AKTIV_Abluft_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_AKTIV_Abluft_KWL42.IsChecked = false;
                                    break;

                                // Factory 8 checks only the Abluft box of this group.
                                case "PAR_BA_SENSORGEFUEHRT":
                                    if ((p.Factory & 0x01) == 0x01)
                                        PAR_BA_SENSORGEFUEHRT_WRG_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_WRG_KWL42.IsChecked = false;

                                    if ((p.Factory & 0x02) == 0x02)
                                        PAR_BA_SENSORGEFUEHRT_Normalbetrieb_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_Normalbetrieb_KWL42.IsChecked = false;

                                    if ((p.Factory & 0x04) == 0x04)
                                        PAR_BA_SENSORGEFUEHRT_Zuluft_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_Zuluft_KWL42.IsChecked = false;

                                    if ((p.Factory & 0x08) == 0x08)
                                        PAR_BA_SENSORGEFUEHRT_Abluft_KWL42.IsChecked = true;
                                    else
                                        PAR_BA_SENSORGEFUEHRT_Abluft_KWL42.IsChecked = false;
                                    break;

                                // Factory value divided by 10 as a double into the shared P101
                                // control.
                                case "P101":
                                    P101.Value = (double)p.Factory / 10;
                                    break;

                                // Unscaled into the unsuffixed P105 control.
                                case "P105":
                                    P105.Value = (double)p.Factory;
                                    break;

                                case "FKT_EXTERN_NACHLAUFZEIT":
                                    FKT_EXTERN_NACHLAUFZEIT_KWL42.Value = (double)p.Factory;
                                    break;

                                // Split at PARAM_ID 13 onto the customer _KWL42 or _KWL70 control.
                                case "SENSOR_FEUCHTE_AD_LS_1":
                                    if (PARAM_ID < 13)
                                        SENSOR_FEUCHTE_AD_LS_1_KWL42.Value = (double)p.Factory;
                                    else
                                        SENSOR_FEUCHTE_AD_LS_1_KWL70.Value = (double)p.Factory;
                                    break;

                                case "SENSOR_FEUCHTE_AD_LS_MAX":
                                    if (PARAM_ID < 13)
                                        SENSOR_FEUCHTE_AD_LS_MAX_KWL42.Value = (double)p.Factory;
                                    else
                                        SENSOR_FEUCHTE_AD_LS_MAX_KWL70.Value = (double)p.Factory;
                                    break;

                                case "SENSOR_CO2_VOC_AD_LS_1":
                                    if (PARAM_ID < 13)
                                        SENSOR_CO2_VOC_AD_LS_1_KWL42.Value = (double)p.Factory;
                                    else
                                        SENSOR_CO2_VOC_AD_LS_1_KWL70.Value = (double)p.Factory;
                                    break;

                                case "SENSOR_CO2_VOC_AD_LS_MAX":
                                    if (PARAM_ID < 13)
                                        SENSOR_CO2_VOC_AD_LS_MAX_KWL42.Value = (double)p.Factory;
                                    else
                                        SENSOR_CO2_VOC_AD_LS_MAX_KWL70.Value = (double)p.Factory;
                                    break;

                                case "SENSOR_EXT_AD_LS_1":
                                    SENSOR_Opt_Ext_AD_LS_1_KWL70.Value = (double)p.Factory;
                                    break;

                                case "SENSOR_EXT_AD_LS_MAX":
                                    SENSOR_Opt_Ext_AD_LS_MAX_KWL70.Value = (double)p.Factory;
                                    break;
                                // Factory 4 (binary 100) checks only SENSOR_Opt_Int_KWL70.
                                case "PAR_SENSOR_AKTIV":
                                    if ((p.Factory & 0x01) == 0x01)
                                    {
                                        SENSOR_Int_FTF_KWL70.IsChecked = true;
                                    }
                                    else
                                    {
                                        SENSOR_Int_FTF_KWL70.IsChecked = false;
                                    }
                                    if ((p.Factory & 0x02) == 0x02)
                                    {
                                        SENSOR_Opt_Ext_KWL70.IsChecked = true;
                                    }
                                    else
                                    {
                                        SENSOR_Opt_Ext_KWL70.IsChecked = false;
                                    }
                                    if ((p.Factory & 0x04) == 0x04)
                                    {
                                        SENSOR_Opt_Int_KWL70.IsChecked = true;
                                    }
                                    else
                                    {
                                        SENSOR_Opt_Int_KWL70.IsChecked = false;
                                    }
                                    break;

                                // Split at 13, unscaled.
                                case "SENSOR_ZEIT_LUEFTUNGSSTUFE":
                                    if (PARAM_ID < 13)
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL42.Value = (double)p.Factory;
                                    else
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL70.Value = (double)p.Factory;
                                    break;

                                case "LED_LEUCHTDAUER":
                                    LED_LEUCHTDAUER_KWL42.Value = (double)p.Factory;
                                    break;

                                case "P106":
                                    if (p.Factory == 1)
                                        P106_1.IsChecked = true;
                                    if (p.Factory == 2)
                                        P106_2.IsChecked = true;
                                    if (p.Factory == 3)
                                        P106_3.IsChecked = true;
                                    if (p.Factory == 4)
                                        P106_4.IsChecked = true;
                                    if (p.Factory == 5)
                                        P106_5.IsChecked = true;
                                    break;

                                case "LED_HELLIGKEIT":
                                    if (p.Factory == 1)
                                        LED_HELLIGKEIT_1_KWL42.IsChecked = true;
                                    if (p.Factory == 2)
                                        LED_HELLIGKEIT_2_KWL42.IsChecked = true;
                                    if (p.Factory == 3)
                                        LED_HELLIGKEIT_3_KWL42.IsChecked = true;
                                    if (p.Factory == 4)
                                        LED_HELLIGKEIT_4_KWL42.IsChecked = true;
                                    if (p.Factory == 5)
                                        LED_HELLIGKEIT_5_KWL42.IsChecked = true;
                                    break;

                                // 0 checks P107 and 1 clears it; other values leave it unchanged.
                                case "P107":
                                    if (p.Factory == 0)
                                        P107.IsChecked = true;
                                    if (p.Factory == 1)
                                        P107.IsChecked = false;
                                    break;

                                case "LED_DAUER0_ZEIT1":
                                    if (p.Factory == 1)
                                        LED_DAUER0_ZEIT1_KWL42.IsChecked = false;
                                    if (p.Factory == 0)
                                        LED_DAUER0_ZEIT1_KWL42.IsChecked = true;
                                    break;

                                // Below PARAM_ID 10 only factory values 0 to 3 are mapped in this
                                // customer switch. From 10, 0 to 3 and 6 are mapped onto the
                                // _KWL42 items.
                                case "PAR_EXT_STUFE":
                                    if (PARAM_ID < 10)
                                    {
                                        if (p.Factory == 0)
                                            PAR_EXT_STUFE_0.IsSelected = true;
                                        if (p.Factory == 1)
                                            PAR_EXT_STUFE_1.IsSelected = true;
                                        if (p.Factory == 2)
                                            PAR_EXT_STUFE_2.IsSelected = true;
                                        if (p.Factory == 3)
                                            PAR_EXT_STUFE_3.IsSelected = true;
                                    }
                                    else
                                    {
                                        if (p.Factory == 0)
                                            PAR_EXT_STUFE_0_KWL42.IsSelected = true;
                                        if (p.Factory == 1)
                                            PAR_EXT_STUFE_1_KWL42.IsSelected = true;
                                        if (p.Factory == 2)
                                            PAR_EXT_STUFE_2_KWL42.IsSelected = true;
                                        if (p.Factory == 3)
                                            PAR_EXT_STUFE_3_KWL42.IsSelected = true;
                                        if (p.Factory == 6)
                                            PAR_EXT_STUFE_SENSOR_KWL42.IsSelected = true;
                                    }
                                    break;

                                // From PARAM_ID 13 only factory values 0, 1 and 3 select an item,
                                // with the same shifted mapping as the factory service pass.
                                case "SENSOR_TYP":
                                    if (PARAM_ID < 13)
                                    {
                                        if (p.Factory == 0)
                                            SENSOR_TYP_0_KWL42.IsSelected = true;
                                        if (p.Factory == 1)
                                            SENSOR_TYP_1_KWL42.IsSelected = true;
                                        if (p.Factory == 2)
                                            SENSOR_TYP_2_KWL42.IsSelected = true;
                                    }
                                    else
                                    {
                                        if (p.Factory == 0)
                                            SENSOR_TYP_1_KWL70.IsSelected = true;
                                        if (p.Factory == 1)
                                            SENSOR_TYP_2_KWL70.IsSelected = true;
                                        if (p.Factory == 3)
                                            SENSOR_TYP_0_KWL70.IsSelected = true;
                                    }
                                    break;
                                // Factory values 0 to 5 select one of six customer items, split at
                                // 13.
                                case "SENSOR_STOPPZEIT_FTF":
                                    if (PARAM_ID < 13)
                                    {
                                        if (p.Factory == 0)
                                            SENSOR_STOPPZEIT_FTF_0_KWL42.IsSelected = true;
                                        if (p.Factory == 1)
                                            SENSOR_STOPPZEIT_FTF_1_KWL42.IsSelected = true;
                                        if (p.Factory == 2)
                                            SENSOR_STOPPZEIT_FTF_2_KWL42.IsSelected = true;
                                        if (p.Factory == 3)
                                            SENSOR_STOPPZEIT_FTF_3_KWL42.IsSelected = true;
                                        if (p.Factory == 4)
                                            SENSOR_STOPPZEIT_FTF_4_KWL42.IsSelected = true;
                                        if (p.Factory == 5)
                                            SENSOR_STOPPZEIT_FTF_5_KWL42.IsSelected = true;
                                    }
                                    else
                                    {
                                        if (p.Factory == 0)
                                            SENSOR_STOPPZEIT_FTF_0_KWL70.IsSelected = true;
                                        if (p.Factory == 1)
                                            SENSOR_STOPPZEIT_FTF_1_KWL70.IsSelected = true;
                                        if (p.Factory == 2)
                                            SENSOR_STOPPZEIT_FTF_2_KWL70.IsSelected = true;
                                        if (p.Factory == 3)
                                            SENSOR_STOPPZEIT_FTF_3_KWL70.IsSelected = true;
                                        if (p.Factory == 4)
                                            SENSOR_STOPPZEIT_FTF_4_KWL70.IsSelected = true;
                                        if (p.Factory == 5)
                                            SENSOR_STOPPZEIT_FTF_5_KWL70.IsSelected = true;
                                    }
                                    break;

                                // Factory 1 checks _0 and clears _1; factory 0 or 4 clears both.
                                // The PARAM_ID split at 10 picks the pair.
                                case "PAR_SCHLUMMER_PARTY_AKTIV":
                                    if (PARAM_ID < 10)
                                    {
                                        if (p.Factory == 1)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = false;
                                        }
                                        if (p.Factory == 2)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = true;
                                        }
                                        if (p.Factory == 3)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = true;
                                        }
                                        if ((p.Factory != 1) && (p.Factory != 2) && (p.Factory != 3))
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = false;
                                        }
                                    }
                                    else
                                    {
                                        if (p.Factory == 1)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_KWL42.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_KWL42.IsChecked = false;
                                        }
                                        if (p.Factory == 2)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_KWL42.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_KWL42.IsChecked = true;
                                        }
                                        if (p.Factory == 3)
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_KWL42.IsChecked = true;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_KWL42.IsChecked = true;
                                        }
                                        if ((p.Factory != 1) && (p.Factory != 2) && (p.Factory != 3))
                                        {
                                            PAR_SCHLUMMER_PARTY_AKTIV_0_KWL42.IsChecked = false;
                                            PAR_SCHLUMMER_PARTY_AKTIV_1_KWL42.IsChecked = false;
                                        }
                                    }

                                    break;
                                // Split at PARAM_ID 10, unscaled.
                                case "PAR_SCHLUMMER_DAUER":
                                    if (PARAM_ID < 10)
                                        PAR_SCHLUMMER_DAUER.Value = (double)p.Factory;
                                    else
                                        PAR_SCHLUMMER_DAUER_KWL42.Value = (double)p.Factory;
                                    break;
                                case "PAR_PARTY_DAUER":
                                    if (PARAM_ID < 10)
                                        PAR_PARTY_DAUER.Value = (double)p.Factory;
                                    else
                                        PAR_PARTY_DAUER_KWL42.Value = (double)p.Factory;
                                    break;

                                // In this switch P200_1 to P200_3 ignore PARAM_ID and always
                                // target the unsuffixed combos. The _KWL42 combos are reached
                                // through the _KWL42-named entries below, or through the packed
                                // entries when PARAM_ID is 10 or above.
                                case "P200_1":
                                    P200_1.SelectedIndex = p.Factory - 1;
                                    break;
                                case "P200_2":
                                    P200_2.SelectedIndex = p.Factory - 1;
                                    break;
                                case "P200_3":
                                    P200_3.SelectedIndex = p.Factory - 1;
                                    break;
                                // Packed pair, split at PARAM_ID 10: factory 0x22 (34) selects
                                // index 1 in both combos of the chosen set.
                                case "P200_2_1":
                                    if (PARAM_ID < 10)
                                    {
                                        P200_1.SelectedIndex = (p.Factory & 0x0F) - 1;
                                        P200_2.SelectedIndex = (p.Factory >> 4) - 1;
                                    }
                                    else
                                    {
                                        P200_1_KWL42.SelectedIndex = (p.Factory & 0x0F) - 1;
                                        P200_2_KWL42.SelectedIndex = (p.Factory >> 4) - 1;
                                    }
                                    break;
                                // Low four bits only, into the unsuffixed or _KWL42 P200_3 combo.
                                case "P200_x_3":
                                    if (PARAM_ID < 10)
                                        P200_3.SelectedIndex = (p.Factory & 0x0F) - 1;
                                    else
                                        P200_3_KWL42.SelectedIndex = (p.Factory & 0x0F) - 1;
                                    break;
                                // Entries whose own name ends in _KWL42 go straight to the _KWL42
                                // combo, with the same 1-based to 0-based shift. These names are
                                // matched only in this switch.
                                case "P200_1_KWL42":
                                    P200_1_KWL42.SelectedIndex = p.Factory - 1;
                                    break;
                                case "P200_2_KWL42":
                                    P200_2_KWL42.SelectedIndex = p.Factory - 1;
                                    break;
                                case "P200_3_KWL42":
                                    P200_3_KWL42.SelectedIndex = p.Factory - 1;
                                    break;
                                // Same packing as P200_2_1, always into the _KWL42 pair: factory
                                // 0x12 (18) gives index 1 in P200_1_KWL42 and index 0 in
                                // P200_2_KWL42.
                                case "P200_2_1_KWL42":
                                    P200_1_KWL42.SelectedIndex = (p.Factory & 0x0F) - 1;
                                    P200_2_KWL42.SelectedIndex = (p.Factory >> 4) - 1;
                                    break;
                                // Uses only the low four bits of the factory value for
                                // P200_3_KWL42.
                                case "P200_x_3_KWL42":
                                    P200_3_KWL42.SelectedIndex = (p.Factory & 0x0F) - 1;
                                    break;
                            }
                        }
                    }
                    #endregion

                    // Called only on a factory reset, after both factory passes have written their
                    // values.
                    Update_Boundries();
                    // Blocks the current thread, which on this path is always the UI thread, for
                    // 50 ms. The window processes no input and no rendering during that time.
                    Thread.Sleep(50); // etwas warten
                    // Receives 0 if no list held a P050 entry. Otherwise it receives the 1 to 5
                    // recorded above, taken from the last P050 case that matched.
                    Dynamic_Visibility(factoryMivirenMode);                    
                    // Logs a fixed message through DebugOutput once the factory values are on
                    // screen.
                    DebugOutput("Einstellungen in der GUI auf Werkseinstellung gesetzt");
                    #endregion
                }

                // Runs at the end of both the live-value and the factory-reset paths, after the
                // factory-only steps when factoryReset is true.
                Factory_Update();
            }
        }
    }
}
