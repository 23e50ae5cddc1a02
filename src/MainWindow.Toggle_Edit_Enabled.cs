/*
 * Switches the window's parameter editing controls on or off through their IsEnabled property,
 * using the values of ConfigLoaded, ConfigLoadedService, PARAM_ID and LED_45_Freigeschalten at the
 * moment of the call. A call from a thread other than the window's Dispatcher thread is forwarded
 * to that thread and runs this same method again there. The work is split into two sections, each
 * wrapped in its own try/catch. The first section follows ConfigLoaded and the second follows
 * ConfigLoadedService, and PARAM_ID ranges pick which control variants each section touches.
 * Several controls are assigned in both sections, so the value set by the second section is the
 * one that remains.
 */
using System;
using System.Windows;

namespace KWL_45_MIVIREN
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Steuerelemente an- und ausfaden

        /// <summary>
        /// Nothing is returned. The result is the set of IsEnabled values left on the controls when
        /// the second section finishes. The flags and PARAM_ID are read only at call time, so the
        /// method has to be called again after any of them changes. Controls that both branches of
        /// a section assign always end in a definite state. Controls that only one branch assigns
        /// keep whatever an earlier call left on them, so the outcome can depend on the sequence of
        /// earlier calls as well as on the current inputs.
        /// </summary>
        internal void Toggle_Edit_Enabled()
        {
            // WPF controls may only be changed from the thread that owns their Dispatcher. Setting
            // IsEnabled from any other thread throws an InvalidOperationException. Comparing the
            // managed thread ID of the Dispatcher's thread with the current thread's ID decides
            // whether this call can touch the controls directly or has to be forwarded first.
            if (this.Dispatcher.Thread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                // Wraps this same method in a Toggle_Edit_Enabled_Callback delegate so the
                // Dispatcher can run it. The delegate binds only if it matches this method's
                // parameterless, void signature.
                Toggle_Edit_Enabled_Callback d = new Toggle_Edit_Enabled_Callback(Toggle_Edit_Enabled);
                // Dispatcher.Invoke is synchronous. The calling thread blocks until the UI thread
                // has run the re-entered call, which then passes the thread check and takes the
                // else branch. The empty object array matches the delegate's lack of parameters.
                // Nothing follows Invoke in this branch, so the enabling and disabling work is
                // done once, on the UI thread.
                this.Dispatcher.Invoke(d, new object[] { });
            }
            else
            {
                #region Anwendersteuerelemente, abhängig von Konfigurationsdatei
                // The user-level section has its own try/catch. If an assignment here throws, the
                // exception is logged, and the service section below still runs on the same call.
                try
                {
                    // Only ConfigLoaded chooses between the enabling and the disabling branch of
                    // this section; ConfigLoadedService is not read here. Example: with
                    // ConfigLoaded true and PARAM_ID 12, the FKT_EXTERN, PAR_BA and SENSOR
                    // ..._KWL42 controls are enabled. With ConfigLoaded false, the disabling
                    // branch switches those same controls off whatever PARAM_ID holds.
                    if (ConfigLoaded)
                    {
                        // P007_Zuluft and P007_Alle are enabled for any PARAM_ID. The P008 and
                        // FKT_EXTERN groups that follow depend on the range.
                        P007_Zuluft.IsEnabled = true;
                        P007_Alle.IsEnabled = true;
                        // Values below 10 select the P008 controls, and 10 or above selects the
                        // FKT_EXTERN ..._KWL42 controls. This branch only switches the chosen
                        // group on. The other group is not assigned here, so it keeps the state an
                        // earlier call gave it. After any call with ConfigLoaded false, that state
                        // is disabled.
                        if (PARAM_ID < 10)
                        {
                            P008_Querluft.IsEnabled = true;
                            P008_Zuluft.IsEnabled = true;
                            P008_LS0.IsEnabled = true;
                            P008_LS5.IsEnabled = true;
                            // Only PARAM_ID 5 enables P008_Abluft. For 3, 7 or any other value
                            // below 10, it is not assigned and keeps its previous state.
                            if (PARAM_ID == 5)    // KWL60
                            {
                                P008_Abluft.IsEnabled = true;
                            }
                        }
                        else
                        {
                            // For PARAM_ID 10 and above, all five FKT_EXTERN ..._KWL42 controls
                            // are enabled first. The check on 13 that follows may then switch one
                            // of them back off.
                            FKT_EXTERN_Normalbetrieb_KWL42.IsEnabled = true;
                            FKT_EXTERN_Zuluft_KWL42.IsEnabled = true;
                            FKT_EXTERN_LS0_KWL42.IsEnabled = true;
                            FKT_EXTERN_LS5_KWL42.IsEnabled = true;
                            FKT_EXTERN_Abluft_KWL42.IsEnabled = true;
                            // The later assignment wins. For PARAM_ID 13 or higher,
                            // FKT_EXTERN_LS5_KWL42 is set true just above and false here, so it
                            // ends disabled. For 10 to 12 this block is skipped and it stays
                            // enabled.
                            if (PARAM_ID >= 13)
                            {
                                FKT_EXTERN_LS5_KWL42.IsEnabled = false;
                            }
                        }

                        // Both the P009 pair and the LS_STUFE_MIN ..._KWL42 pair are enabled
                        // regardless of PARAM_ID. This method sets only IsEnabled, not Visibility,
                        // so both variants are editable whenever ConfigLoaded is true.
                        P009_LS0_aktiv.IsEnabled = true;
                        P009_LS0_nicht_aktiv.IsEnabled = true;
                        LS_STUFE_MIN_LS0_aktiv_KWL42.IsEnabled = true;
                        LS_STUFE_MIN_LS0_nicht_aktiv_KWL42.IsEnabled = true;

                        // The P050, P040 and FILTER_INTERVALL ..._KWL42 controls are enabled
                        // together with no PARAM_ID check. Both the plain and the ..._KWL42
                        // variants therefore follow ConfigLoaded alone.
                        P050_1_1.IsEnabled = true;
                        P050_1_2.IsEnabled = true;
                        P050_2_3.IsEnabled = true;
                        P050_3_4.IsEnabled = true;
                        P050_3_5.IsEnabled = true;
                        P040_3.IsEnabled = true;
                        P040_6.IsEnabled = true;
                        P040_9.IsEnabled = true;
                        P040_12.IsEnabled = true;
                        FILTER_INTERVALL_3_KWL42.IsEnabled = true;
                        FILTER_INTERVALL_6_KWL42.IsEnabled = true;
                        FILTER_INTERVALL_9_KWL42.IsEnabled = true;
                        FILTER_INTERVALL_12_KWL42.IsEnabled = true;

                        #region Bypasssteuerung mit 010...040-Parametern

                        // This is a three-way choice, and the order of the tests matters. The
                        // equality test for 3 runs before the below-10 test, so 3 never reaches
                        // the second branch. Traces: PARAM_ID 3 takes the first branch; 7, 0 or a
                        // negative value take the second; 10 or any larger value takes the last.
                        if (PARAM_ID == 3)    //KWL30 (WRG, Querluft, Zuluft)
                        {
                            // For 3, the plain P102 group (Aktiv, WRG, Querluft, Zuluft) is
                            // enabled and the ...2 group is switched off. Only one set of bypass
                            // choices can be edited.
                            P102_Aktiv.IsEnabled = true;
                            P102_WRG.IsEnabled = true;
                            P102_Querluft.IsEnabled = true;
                            P102_Zuluft.IsEnabled = true;
                            P102_WRG2.IsEnabled = false;
                            P102_Querluft2.IsEnabled = false;
                            P102_Zuluft2.IsEnabled = false;
                            P102_Abluft2.IsEnabled = false;
                            // The PAR_BA_AKTIV and PAR_BA_SENSORGEFUEHRT ..._KWL42 groups and the
                            // three SENSOR ..._KWL70 checkboxes are switched off explicitly here.
                            // Example: a call with 3 that follows an earlier call with PARAM_ID 13
                            // switches off the checkboxes that the earlier call had enabled.
                            PAR_BA_AKTIV_WRG_KWL42.IsEnabled = false;
                            PAR_BA_AKTIV_Normalbetrieb_KWL42.IsEnabled = false;
                            PAR_BA_AKTIV_Zuluft_KWL42.IsEnabled = false;
                            PAR_BA_AKTIV_Abluft_KWL42.IsEnabled = false;
                            SENSOR_Int_FTF_KWL70.IsEnabled = false;
                            SENSOR_Opt_Ext_KWL70.IsEnabled = false;
                            SENSOR_Opt_Int_KWL70.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_WRG_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_Normalbetrieb_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_Zuluft_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_Abluft_KWL42.IsEnabled = false;
                            // P106_1 to P106_3 with L_Leuchtstaerke, and P105 with L_Leuchtdauer,
                            // are enabled in both of the first two branches. P106_4 and P106_5 are
                            // handled later, under LED_45_Freigeschalten.
                            P106_1.IsEnabled = true;
                            P106_2.IsEnabled = true;
                            P106_3.IsEnabled = true;
                            L_Leuchtstaerke.IsEnabled = true;
                            P105.IsEnabled = true;
                            L_Leuchtdauer.IsEnabled = true;
                        }
                        else if (PARAM_ID < 10)   // KWL42, KWL60, KWL70, KWL140-ECO, KWL180-ECO, KWL400
                        {
                            // This branch is reached for every value below 10 except 3. It mirrors
                            // the first branch with the P102 groups reversed: the plain group is
                            // off, and the ...2 group, which adds Abluft2, is on.
                            P102_Aktiv.IsEnabled = false;
                            P102_WRG.IsEnabled = false;
                            P102_Querluft.IsEnabled = false;
                            P102_Zuluft.IsEnabled = false;
                            P102_WRG2.IsEnabled = true;
                            P102_Querluft2.IsEnabled = true;
                            P102_Zuluft2.IsEnabled = true;
                            P102_Abluft2.IsEnabled = true;
                            // This is the same switch-off list as in the branch for 3. The PAR_BA
                            // ..._KWL42 groups and the SENSOR ..._KWL70 checkboxes end disabled
                            // for every value below 10.
                            PAR_BA_AKTIV_WRG_KWL42.IsEnabled = false;
                            PAR_BA_AKTIV_Normalbetrieb_KWL42.IsEnabled = false;
                            PAR_BA_AKTIV_Zuluft_KWL42.IsEnabled = false;
                            PAR_BA_AKTIV_Abluft_KWL42.IsEnabled = false;
                            SENSOR_Int_FTF_KWL70.IsEnabled = false;
                            SENSOR_Opt_Ext_KWL70.IsEnabled = false;
                            SENSOR_Opt_Int_KWL70.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_WRG_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_Normalbetrieb_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_Zuluft_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_Abluft_KWL42.IsEnabled = false;
                            // The LED brightness options 1 to 3 and the duration control P105 are
                            // enabled with their labels, exactly as in the branch for 3.
                            P106_1.IsEnabled = true;
                            P106_2.IsEnabled = true;
                            P106_3.IsEnabled = true;
                            L_Leuchtstaerke.IsEnabled = true;
                            P105.IsEnabled = true;
                            L_Leuchtdauer.IsEnabled = true;
                        }
                        else  // KWL Softwarestandard 4.2 (KWL45-MIVIREN, KWL45-DOWA)
                        {
                            // For 10 and above, neither P102 group can be edited. The PAR_BA_AKTIV
                            // and PAR_BA_SENSORGEFUEHRT ..._KWL42 groups take their place. P106_1
                            // to P106_3, P105 and their plain labels are not assigned in this
                            // branch and keep their earlier state.
                            P102_Aktiv.IsEnabled = false;
                            P102_WRG.IsEnabled = false;
                            P102_Querluft.IsEnabled = false;
                            P102_Zuluft.IsEnabled = false;
                            P102_WRG2.IsEnabled = false;
                            P102_Querluft2.IsEnabled = false;
                            P102_Zuluft2.IsEnabled = false;
                            P102_Abluft2.IsEnabled = false;
                            PAR_BA_AKTIV_WRG_KWL42.IsEnabled = true;
                            PAR_BA_AKTIV_Normalbetrieb_KWL42.IsEnabled = true;
                            PAR_BA_AKTIV_Zuluft_KWL42.IsEnabled = true;
                            PAR_BA_AKTIV_Abluft_KWL42.IsEnabled = true;
                            PAR_BA_SENSORGEFUEHRT_WRG_KWL42.IsEnabled = true;
                            PAR_BA_SENSORGEFUEHRT_Normalbetrieb_KWL42.IsEnabled = true;
                            PAR_BA_SENSORGEFUEHRT_Zuluft_KWL42.IsEnabled = true;
                            PAR_BA_SENSORGEFUEHRT_Abluft_KWL42.IsEnabled = true;
                            // Only brightness options 1 to 3 are enabled here. Options 4 and 5
                            // depend on LED_45_Freigeschalten in the LED block further down.
                            LED_HELLIGKEIT_1_KWL42.IsEnabled = true;
                            LED_HELLIGKEIT_2_KWL42.IsEnabled = true;
                            LED_HELLIGKEIT_3_KWL42.IsEnabled = true;
                            L_Leuchtstaerke_KWL42.IsEnabled = true;
                            // The Nachlaufzeit input and both of its labels are enabled for every
                            // value of 10 and above, before the range is split again at 13.
                            FKT_EXTERN_NACHLAUFZEIT_KWL42.IsEnabled = true;
                            L_Nachlaufzeit_KWL42.IsEnabled = true;
                            L_Nachlaufzeit_Einheit_KWL42.IsEnabled = true;
                            // This splits the 10-and-above range again. Values 10 to 12 use the
                            // ..._KWL42 sensor-time and threshold controls, and 13 and above use
                            // the ..._KWL70 ones. Example: 12 takes this branch and 13 takes the
                            // else.
                            if (PARAM_ID < 13)   // KWL42, KWL60, KWL70, KWL140-ECO, KWL180-ECO
                            {
                                SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL42.IsEnabled = true;
                                L_Sensorzeit_LS_KWL42.IsEnabled = true;
                                L_Sensorzeit_LS_Einheit_KWL42.IsEnabled = true;

                                SENSOR_FEUCHTE_AD_LS_1_KWL42.IsEnabled = true;
                                L_Sensor_FTF_Min_KWL42.IsEnabled = true;
                                L_Sensor_FTF_Min_Einheit_KWL42.IsEnabled = true;
                                SENSOR_FEUCHTE_AD_LS_MAX_KWL42.IsEnabled = true;
                                L_Sensor_FTF_Max_KWL42.IsEnabled = true;
                                L_Sensor_FTF_Max_Einheit_KWL42.IsEnabled = true;
                                SENSOR_CO2_VOC_AD_LS_1_KWL42.IsEnabled = true;
                                L_Sensor_CO2_VOC_Min_KWL42.IsEnabled = true;
                                L_Sensor_CO2_VOC_Min_Einheit_KWL42.IsEnabled = true;
                                SENSOR_CO2_VOC_AD_LS_MAX_KWL42.IsEnabled = true;
                                L_Sensor_CO2_VOC_Max_KWL42.IsEnabled = true;
                                L_Sensor_CO2_VOC_Max_Einheit_KWL42.IsEnabled = true;
                                // The three SENSOR ..._KWL70 checkboxes are switched off for 10 to
                                // 12. This turns them off after an earlier call with 13 or more
                                // had enabled them. The ..._KWL70 threshold controls are not
                                // assigned in this branch.
                                SENSOR_Int_FTF_KWL70.IsEnabled = false;
                                SENSOR_Opt_Ext_KWL70.IsEnabled = false;
                                SENSOR_Opt_Int_KWL70.IsEnabled = false;
                            }
                            else  //KWL400
                            {
                                // For 13 and above, the ..._KWL70 variants of the SENSOR_ZEIT,
                                // SENSOR_FEUCHTE and SENSOR_CO2_VOC controls and their labels are
                                // enabled. Their ..._KWL42 counterparts are not assigned in this
                                // branch.
                                SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL70.IsEnabled = true;
                                L_Sensorzeit_LS_KWL70.IsEnabled = true;
                                L_Sensorzeit_LS_Einheit_KWL70.IsEnabled = true;

                                SENSOR_FEUCHTE_AD_LS_1_KWL70.IsEnabled = true;
                                L_Sensor_FTF_Min_KWL70.IsEnabled = true;
                                L_Sensor_FTF_Min_Einheit_KWL70.IsEnabled = true;
                                SENSOR_FEUCHTE_AD_LS_MAX_KWL70.IsEnabled = true;
                                L_Sensor_FTF_Max_KWL70.IsEnabled = true;
                                L_Sensor_FTF_Max_Einheit_KWL70.IsEnabled = true;
                                SENSOR_CO2_VOC_AD_LS_1_KWL70.IsEnabled = true;
                                L_Sensor_CO2_VOC_Min_KWL70.IsEnabled = true;
                                L_Sensor_CO2_VOC_Min_Einheit_KWL70.IsEnabled = true;
                                SENSOR_CO2_VOC_AD_LS_MAX_KWL70.IsEnabled = true;
                                L_Sensor_CO2_VOC_Max_KWL70.IsEnabled = true;
                                L_Sensor_CO2_VOC_Max_Einheit_KWL70.IsEnabled = true;

                                // The SENSOR_Opt_Ext threshold pair and its labels are enabled
                                // only in this ..._KWL70 branch. No ..._KWL42 counterpart exists
                                // among the controls set here.
                                SENSOR_Opt_Ext_AD_LS_1_KWL70.IsEnabled = true;
                                L_Sensor_Opt_Ext_Min_KWL70.IsEnabled = true;
                                L_Sensor_Opt_Ext_Min_Einheit_KWL70.IsEnabled = true;
                                SENSOR_Opt_Ext_AD_LS_MAX_KWL70.IsEnabled = true;
                                L_Sensor_Opt_Ext_Max_KWL70.IsEnabled = true;
                                L_Sensor_Opt_Ext_Max_Einheit_KWL70.IsEnabled = true;

                                // The three sensor checkboxes are enabled only for 13 and above.
                                // Every other branch of this section that assigns them sets them
                                // to false.
                                SENSOR_Int_FTF_KWL70.IsEnabled = true;
                                SENSOR_Opt_Ext_KWL70.IsEnabled = true;
                                SENSOR_Opt_Int_KWL70.IsEnabled = true;
                            }
                            // LED_LEUCHTDAUER_KWL42 and its label come after the nested split, so
                            // they are enabled for every value of 10 and above.
                            LED_LEUCHTDAUER_KWL42.IsEnabled = true;
                            L_Leuchtdauer_KWL42.IsEnabled = true;
                        }
                        #endregion

                        #region LED-Steuerung

                        // LED_45_Freigeschalten gates brightness options 4 and 5. When the flag is
                        // false nothing is assigned, so these controls keep their previous state.
                        // In this section, only the disabling branch switches them off.
                        if(LED_45_Freigeschalten)
                        {
                            // Below 10 the P106 options are used; 10 and above uses the
                            // LED_HELLIGKEIT ..._KWL42 options. Example: with the flag true and
                            // PARAM_ID 3, P106_4 and P106_5 are enabled and LED_HELLIGKEIT_4_KWL42
                            // is left untouched.
                            if (PARAM_ID < 10)   // KWL42, KWL60, KWL70, KWL140-ECO, KWL180-ECO, KWL400, KWL10-EC-HPS
                            {
                                P106_4.IsEnabled = true;
                                P106_5.IsEnabled = true;
                            }
                            else
                            {
                                LED_HELLIGKEIT_4_KWL42.IsEnabled = true;
                                LED_HELLIGKEIT_5_KWL42.IsEnabled = true;
                            }
                        }

                        #region LED-Dauerleuchten

                        // This block runs whatever LED_45_Freigeschalten holds. Below 10 it
                        // enables P107, its label and the plain P200 trio; 10 and above enables
                        // the ..._KWL42 equivalents. The set that is not chosen is not assigned.
                        if (PARAM_ID < 10)   // KWL42, KWL60, KWL70, KWL140-ECO, KWL180-ECO, KWL400, KWL10-EC-HPS
                        {
                            P107.IsEnabled = true;
                            L_Dauerleuchten.IsEnabled = true;
                            P200_1.IsEnabled = true;
                            P200_2.IsEnabled = true;
                            P200_3.IsEnabled = true;
                        }
                        else
                        {
                            LED_DAUER0_ZEIT1_KWL42.IsEnabled = true;
                            L_Dauerleuchten_KWL42.IsEnabled = true;
                            P200_1_KWL42.IsEnabled = true;
                            P200_2_KWL42.IsEnabled = true;
                            P200_3_KWL42.IsEnabled = true;
                        }

                        #endregion

                        #region PAR_EXT_STUFE, PAR_SCHLUMMER_PARTY

                        // Only two cases lead anywhere. Exactly 5 enables the plain PAR_EXT_STUFE
                        // and Schlummer/Party controls, and 10 and above enables the ..._KWL42
                        // ones. For 3, 7 or any other value below 10 besides 5, neither set is
                        // assigned and both keep their earlier state.
                        if (PARAM_ID == 5)   // KWL60
                        {
                            PAR_EXT_STUFE.IsEnabled = true;
                            PAR_EXT_STUFE_Text.IsEnabled = true;
                            PAR_SCHLUMMER_PARTY_AKTIV_0.IsEnabled = true;
                            PAR_SCHLUMMER_PARTY_AKTIV_1.IsEnabled = true;
                            L_Schlummerdauer_Dauer.IsEnabled = true;
                            PAR_SCHLUMMER_DAUER.IsEnabled = true;
                            L_Schlummerdauer_Einheit.IsEnabled = true;
                            L_Partymodus_Dauer.IsEnabled = true;
                            PAR_PARTY_DAUER.IsEnabled = true;
                            L_Partydauer_Einheit.IsEnabled = true;
                        }
                        else if (PARAM_ID >= 10)   // Softwarestandard 4.2 (KWL45-MIVIREN, KWL45-DOWA)
                        {
                            PAR_EXT_STUFE_KWL42.IsEnabled = true;
                            PAR_EXT_STUFE_Text_KWL42.IsEnabled = true;
                            PAR_SCHLUMMER_PARTY_AKTIV_0_KWL42.IsEnabled = true;
                            PAR_SCHLUMMER_PARTY_AKTIV_1_KWL42.IsEnabled = true;
                            L_Schlummerdauer_Dauer_KWL42.IsEnabled = true;
                            PAR_SCHLUMMER_DAUER_KWL42.IsEnabled = true;
                            L_Schlummerdauer_Einheit_KWL42.IsEnabled = true;
                            L_Partymodus_Dauer_KWL42.IsEnabled = true;
                            PAR_PARTY_DAUER_KWL42.IsEnabled = true;
                            L_Partydauer_Einheit_KWL42.IsEnabled = true;

                            // Inside the 10-and-above branch, 13 and above enables SENSOR_TYP and
                            // SENSOR_STOPPZEIT ..._KWL70 with their texts and disables
                            // PAR_V_FROSTTEMP_KWL42. Values 10 to 12 enable the ..._KWL42 pair and
                            // the frost control instead.
                            if (PARAM_ID >= 13)  // KWL400
                            {
                                SENSOR_TYP_KWL70.IsEnabled = true;
                                SENSOR_TYP_Text_KWL70.IsEnabled = true;
                                SENSOR_STOPPZEIT_FTF_KWL70.IsEnabled = true;
                                SENSOR_STOPPZEIT_FTF_Text_KWL70.IsEnabled = true;
                                // For 13 and above, the service section below never re-enables
                                // this control, and its disabling branch also sets it false. The
                                // control therefore ends disabled for these values, unless an
                                // exception ends a section early.
                                PAR_V_FROSTTEMP_KWL42.IsEnabled = false;
                            }
                            else
                            {
                                SENSOR_TYP_KWL42.IsEnabled = true;
                                SENSOR_TYP_Text_KWL42.IsEnabled = true;
                                SENSOR_STOPPZEIT_FTF_KWL42.IsEnabled = true;
                                SENSOR_STOPPZEIT_FTF_Text_KWL42.IsEnabled = true;
                                // This enables the frost control for 10 to 12. The service section
                                // runs afterwards and sets it again: true when ConfigLoadedService
                                // is true, false when it is false.
                                PAR_V_FROSTTEMP_KWL42.IsEnabled = true;
                            }
                        }

                        #endregion

                        #endregion

                        #region Ventilogriminimalstufe-Parameter

                        // V011 to V015 and V021 to V025 are enabled for any PARAM_ID. The service
                        // section, which runs later, assigns them again. Example: with
                        // ConfigLoaded true and ConfigLoadedService false, these controls end
                        // disabled even though this line enabled them.
                        V011.IsEnabled = true;
                        V012.IsEnabled = true;
                        V013.IsEnabled = true;
                        V014.IsEnabled = true;
                        V015.IsEnabled = true;
                        V021.IsEnabled = true;
                        V022.IsEnabled = true;
                        V023.IsEnabled = true;
                        V024.IsEnabled = true;
                        V025.IsEnabled = true;
                        #endregion
                        #region Ventilogrimmaximalstufen-Parameter
                        // The five ZULUFT and five ABLUFT step controls are enabled without a
                        // PARAM_ID check. Like the V controls, their final state is set by the
                        // service section.
                        ZULUFT_STUFE_1_KWL42.IsEnabled = true;
                        ZULUFT_STUFE_2_KWL42.IsEnabled = true;
                        ZULUFT_STUFE_3_KWL42.IsEnabled = true;
                        ZULUFT_STUFE_4_KWL42.IsEnabled = true;    // Ggf.
                        ZULUFT_STUFE_5_KWL42.IsEnabled = true;

                        ABLUFT_STUFE_1_KWL42.IsEnabled = true;
                        ABLUFT_STUFE_2_KWL42.IsEnabled = true;
                        ABLUFT_STUFE_3_KWL42.IsEnabled = true;
                        ABLUFT_STUFE_4_KWL42.IsEnabled = true;   // Ggf.
                        ABLUFT_STUFE_5_KWL42.IsEnabled = true;
                        #endregion
                        #region Ventilogrim-Wärmebereich
                        // V031 to V035 follow the same rule: they are enabled here and then
                        // overwritten by the service section.
                        V031.IsEnabled = true;
                        V032.IsEnabled = true;
                        V033.IsEnabled = true;
                        V034.IsEnabled = true;
                        V035.IsEnabled = true;
                        #endregion
                        #region Ventilogrim-Steuerung
                        // The twenty V_ZU controls form five rows of four, and the first number in
                        // each name gives the row. All twenty are enabled here and reassigned by
                        // the service section.
                        V_ZU_1_1_2.IsEnabled = true;   // LS 1 <-> 2
                        V_ZU_1_2_3.IsEnabled = true;   // LS 1 <-> 3
                        V_ZU_1_3_4.IsEnabled = true;   // LS 1 <-> 4 (Ggf.)
                        V_ZU_1_3_5.IsEnabled = true;   // LS 1 <-> 5

                        V_ZU_2_1_2.IsEnabled = true;   // LS 2 <-> 1
                        V_ZU_2_2_3.IsEnabled = true;   // LS 2 <-> 3
                        V_ZU_2_3_4.IsEnabled = true;   // LS 2 <-> 4 (Ggf.)
                        V_ZU_2_3_5.IsEnabled = true;   // LS 2 <-> 5

                        V_ZU_3_1_2.IsEnabled = true;   // LS 3 <-> 1
                        V_ZU_3_2_3.IsEnabled = true;   // LS 3 <-> 2
                        V_ZU_3_3_4.IsEnabled = true;   // LS 3 <-> 4 (Ggf.)
                        V_ZU_3_3_5.IsEnabled = true;   // LS 3 <-> 5

                        V_ZU_4_1_2.IsEnabled = true;   // LS 4 <-> 1 
                        V_ZU_4_2_3.IsEnabled = true;   // LS 4 <-> 2
                        V_ZU_4_3_4.IsEnabled = true;   // LS 4 <-> 3
                        V_ZU_4_3_5.IsEnabled = true;   // LS 4 <-> 5

                        V_ZU_5_1_2.IsEnabled = true;   // LS 5 <-> 1
                        V_ZU_5_2_3.IsEnabled = true;   // LS 5 <-> 2
                        V_ZU_5_3_4.IsEnabled = true;   // LS 5 <-> 3
                        V_ZU_5_3_5.IsEnabled = true;   // LS 5 <-> 4 (Ggf.)

                        // The twenty V_AB controls mirror the V_ZU grid. They are also enabled
                        // here and reassigned later.
                        V_AB_1_1_2.IsEnabled = true;   // LS 1 <-> 2
                        V_AB_1_2_3.IsEnabled = true;   // LS 1 <-> 3
                        V_AB_1_3_4.IsEnabled = true;   // LS 1 <-> 4 (Ggf.)
                        V_AB_1_3_5.IsEnabled = true;   // LS 1 <-> 5

                        V_AB_2_1_2.IsEnabled = true;   // LS 2 zu 1
                        V_AB_2_2_3.IsEnabled = true;   // LS 2 zu 3
                        V_AB_2_3_4.IsEnabled = true;   // LS 2 zu 4 (Ggf.)
                        V_AB_2_3_5.IsEnabled = true;   // LS 2 zu 5

                        V_AB_3_1_2.IsEnabled = true;   // LS 3 zu 1
                        V_AB_3_2_3.IsEnabled = true;   // LS 3 zu 2
                        V_AB_3_3_4.IsEnabled = true;   // LS 3 zu 4 (Ggf.)
                        V_AB_3_3_5.IsEnabled = true;   // LS 3 zu 5

                        V_AB_4_1_2.IsEnabled = true;   // LS 4 zu 1 
                        V_AB_4_2_3.IsEnabled = true;   // LS 4 zu 2
                        V_AB_4_3_4.IsEnabled = true;   // LS 4 zu 3
                        V_AB_4_3_5.IsEnabled = true;   // LS 4 zu 5

                        V_AB_5_1_2.IsEnabled = true;   // LS 5 zu 1
                        V_AB_5_2_3.IsEnabled = true;   // LS 5 zu 2
                        V_AB_5_3_4.IsEnabled = true;   // LS 5 zu 3
                        V_AB_5_3_5.IsEnabled = true;   // LS 5 zu 4 (Ggf.)
                        #endregion
                    }
                    else
                    {
                        #region Anwendersteuerelemente, Inaktiv

                        // This is the disabling branch for ConfigLoaded false. Most assignments
                        // here ignore PARAM_ID and switch off both the plain and the ..._KWL42 or
                        // ..._KWL70 variant of a control family.
                        P007_Zuluft.IsEnabled = false;
                        P007_Alle.IsEnabled = false;
                        P008_Querluft.IsEnabled = false;
                        P008_Zuluft.IsEnabled = false;
                        P008_LS0.IsEnabled = false;
                        P008_LS5.IsEnabled = false;
                        P008_Abluft.IsEnabled = false;
                        FKT_EXTERN_Normalbetrieb_KWL42.IsEnabled = false;
                        FKT_EXTERN_Zuluft_KWL42.IsEnabled = false;
                        FKT_EXTERN_LS0_KWL42.IsEnabled = false;
                        FKT_EXTERN_LS5_KWL42.IsEnabled = false;
                        FKT_EXTERN_Abluft_KWL42.IsEnabled = false;

                        // In this section, FKT_EXTERN_NormalbetSensor_KWL70 is only ever set to
                        // false. Only the service section enables a control of that kind, and that
                        // is its ..._Service_KWL70 counterpart.
                        FKT_EXTERN_NormalbetSensor_KWL70.IsEnabled = false;

                        P009_LS0_aktiv.IsEnabled = false;
                        P009_LS0_nicht_aktiv.IsEnabled = false;
                        LS_STUFE_MIN_LS0_aktiv_KWL42.IsEnabled = false;
                        LS_STUFE_MIN_LS0_nicht_aktiv_KWL42.IsEnabled = false;

                        P050_1_1.IsEnabled = false;
                        P050_1_2.IsEnabled = false;
                        P050_2_3.IsEnabled = false;
                        P050_3_4.IsEnabled = false;
                        P050_3_5.IsEnabled = false;
                        P040_3.IsEnabled = false;
                        P040_6.IsEnabled = false;
                        P040_9.IsEnabled = false;
                        P040_12.IsEnabled = false;
                        FILTER_INTERVALL_3_KWL42.IsEnabled = false;
                        FILTER_INTERVALL_6_KWL42.IsEnabled = false;
                        FILTER_INTERVALL_9_KWL42.IsEnabled = false;
                        FILTER_INTERVALL_12_KWL42.IsEnabled = false;

                        #region Bypasssteuerung mit 010...040-Parametern

                        // Both P102 groups, both PAR_BA ..._KWL42 groups and the three SENSOR
                        // ..._KWL70 checkboxes are switched off together, whichever bypass branch
                        // enabled them.
                        P102_Aktiv.IsEnabled = false;
                        P102_WRG.IsEnabled = false;
                        P102_Querluft.IsEnabled = false;
                        P102_Zuluft.IsEnabled = false;
                        P102_WRG2.IsEnabled = false;
                        P102_Querluft2.IsEnabled = false;
                        P102_Zuluft2.IsEnabled = false;
                        P102_Abluft2.IsEnabled = false;
                        PAR_BA_AKTIV_WRG_KWL42.IsEnabled = false;
                        PAR_BA_AKTIV_Normalbetrieb_KWL42.IsEnabled = false;
                        PAR_BA_AKTIV_Zuluft_KWL42.IsEnabled = false;
                        PAR_BA_AKTIV_Abluft_KWL42.IsEnabled = false;
                        PAR_BA_SENSORGEFUEHRT_WRG_KWL42.IsEnabled = false;
                        PAR_BA_SENSORGEFUEHRT_Normalbetrieb_KWL42.IsEnabled = false;
                        PAR_BA_SENSORGEFUEHRT_Zuluft_KWL42.IsEnabled = false;
                        PAR_BA_SENSORGEFUEHRT_Abluft_KWL42.IsEnabled = false;
                        SENSOR_Int_FTF_KWL70.IsEnabled = false;
                        SENSOR_Opt_Ext_KWL70.IsEnabled = false;
                        SENSOR_Opt_Int_KWL70.IsEnabled = false;
                        #endregion

                        // P105 and L_Leuchtdauer are switched off regardless of PARAM_ID. On the
                        // enabling side, only the first two bypass branches turn them on.
                        P105.IsEnabled = false;
                        L_Leuchtdauer.IsEnabled = false;

                        FKT_EXTERN_NACHLAUFZEIT_KWL42.IsEnabled = false;
                        L_Nachlaufzeit_KWL42.IsEnabled = false;
                        L_Nachlaufzeit_Einheit_KWL42.IsEnabled = false;

                        // Both the ..._KWL42 and the ..._KWL70 threshold controls, including
                        // SENSOR_Opt_Ext, are switched off without a range check. The enabling
                        // side turns on only one of the two sets.
                        SENSOR_FEUCHTE_AD_LS_1_KWL42.IsEnabled = false;
                        L_Sensor_FTF_Min_KWL42.IsEnabled = false;
                        L_Sensor_FTF_Min_Einheit_KWL42.IsEnabled = false;
                        
                        SENSOR_FEUCHTE_AD_LS_MAX_KWL42.IsEnabled = false;
                        L_Sensor_FTF_Max_KWL42.IsEnabled = false;
                        L_Sensor_FTF_Max_Einheit_KWL42.IsEnabled = false;
                        SENSOR_CO2_VOC_AD_LS_1_KWL42.IsEnabled = false;
                        L_Sensor_CO2_VOC_Min_KWL42.IsEnabled = false;
                        L_Sensor_CO2_VOC_Min_Einheit_KWL42.IsEnabled = false;
                        SENSOR_CO2_VOC_AD_LS_MAX_KWL42.IsEnabled = false;
                        L_Sensor_CO2_VOC_Max_KWL42.IsEnabled = false;
                        L_Sensor_CO2_VOC_Max_Einheit_KWL42.IsEnabled = false;

                        SENSOR_FEUCHTE_AD_LS_1_KWL70.IsEnabled = false;
                        L_Sensor_FTF_Min_KWL70.IsEnabled = false;
                        L_Sensor_FTF_Min_Einheit_KWL70.IsEnabled = false;
                        SENSOR_FEUCHTE_AD_LS_MAX_KWL70.IsEnabled = false;
                        L_Sensor_FTF_Max_KWL70.IsEnabled = false;
                        L_Sensor_FTF_Max_Einheit_KWL70.IsEnabled = false;
                        SENSOR_CO2_VOC_AD_LS_1_KWL70.IsEnabled = false;
                        L_Sensor_CO2_VOC_Min_KWL70.IsEnabled = false;
                        L_Sensor_CO2_VOC_Min_Einheit_KWL70.IsEnabled = false;
                        SENSOR_CO2_VOC_AD_LS_MAX_KWL70.IsEnabled = false;
                        L_Sensor_CO2_VOC_Max_KWL70.IsEnabled = false;
                        L_Sensor_CO2_VOC_Max_Einheit_KWL70.IsEnabled = false;
                        SENSOR_Opt_Ext_AD_LS_1_KWL70.IsEnabled = false;
                        L_Sensor_Opt_Ext_Min_KWL70.IsEnabled = false;
                        L_Sensor_Opt_Ext_Min_Einheit_KWL70.IsEnabled = false;
                        SENSOR_Opt_Ext_AD_LS_MAX_KWL70.IsEnabled = false;
                        L_Sensor_Opt_Ext_Max_KWL70.IsEnabled = false;
                        L_Sensor_Opt_Ext_Max_Einheit_KWL70.IsEnabled = false;

                        // Both sensor-time variants and LED_LEUCHTDAUER_KWL42 are switched off
                        // together, covering both sides of the split at 13.
                        SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL42.IsEnabled = false;
                        L_Sensorzeit_LS_KWL42.IsEnabled = false;
                        L_Sensorzeit_LS_Einheit_KWL42.IsEnabled = false;
                        SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL70.IsEnabled = false;
                        L_Sensorzeit_LS_KWL70.IsEnabled = false;
                        L_Sensorzeit_LS_Einheit_KWL70.IsEnabled = false;

                        LED_LEUCHTDAUER_KWL42.IsEnabled = false;
                        L_Leuchtdauer_KWL42.IsEnabled = false;

                        // This branch is the only place in this section where P106_4, P106_5 and
                        // LED_HELLIGKEIT_4 and _5 ..._KWL42 are set to false. A call with
                        // ConfigLoaded false is what clears them after LED_45_Freigeschalten has
                        // enabled them.
                        P106_1.IsEnabled = false;
                        P106_2.IsEnabled = false;
                        P106_3.IsEnabled = false;
                        P106_4.IsEnabled = false;
                        P106_5.IsEnabled = false;
                        L_Leuchtstaerke.IsEnabled = false;

                        LED_HELLIGKEIT_1_KWL42.IsEnabled = false;
                        LED_HELLIGKEIT_2_KWL42.IsEnabled = false;
                        LED_HELLIGKEIT_3_KWL42.IsEnabled = false;
                        LED_HELLIGKEIT_4_KWL42.IsEnabled = false;
                        LED_HELLIGKEIT_5_KWL42.IsEnabled = false;
                        L_Leuchtstaerke_KWL42.IsEnabled = false;

                        // The Dauerleuchten checkbox and its label are switched off by range.
                        // Below 10 only P107 and L_Dauerleuchten are set; 10 and above only
                        // LED_DAUER0_ZEIT1_KWL42 and its label are set. The other pair is not
                        // assigned in this branch.
                        if (PARAM_ID < 10)   // KWL42, KWL60, KWL70, KWL140-ECO, KWL180-ECO, KWL400, KWL10-EC-HPS
                        {
                            P107.IsEnabled = false;
                            L_Dauerleuchten.IsEnabled = false;
                        }
                        else
                        {
                            LED_DAUER0_ZEIT1_KWL42.IsEnabled = false;
                            L_Dauerleuchten_KWL42.IsEnabled = false;
                        }

                        // The plain and ..._KWL42 PAR_EXT_STUFE and Schlummer/Party controls are
                        // both switched off, whichever range enabled them.
                        PAR_EXT_STUFE.IsEnabled = false;
                        PAR_EXT_STUFE_Text.IsEnabled = false;
                        PAR_SCHLUMMER_PARTY_AKTIV_0.IsEnabled = false;
                        PAR_SCHLUMMER_PARTY_AKTIV_1.IsEnabled = false;
                        L_Schlummerdauer_Dauer.IsEnabled = false;
                        PAR_SCHLUMMER_DAUER.IsEnabled = false;
                        L_Schlummerdauer_Einheit.IsEnabled = false;
                        L_Partymodus_Dauer.IsEnabled = false;
                        PAR_PARTY_DAUER.IsEnabled = false;
                        L_Partydauer_Einheit.IsEnabled = false;

                        // The P200 trios are switched off without a range check, even though the
                        // Dauerleuchten checkbox next to them is split by range.
                        P200_1.IsEnabled = false;
                        P200_2.IsEnabled = false;
                        P200_3.IsEnabled = false;

                        PAR_EXT_STUFE_KWL42.IsEnabled = false;
                        PAR_EXT_STUFE_Text_KWL42.IsEnabled = false;
                        PAR_SCHLUMMER_PARTY_AKTIV_0_KWL42.IsEnabled = false;
                        PAR_SCHLUMMER_PARTY_AKTIV_1_KWL42.IsEnabled = false;
                        L_Schlummerdauer_Dauer_KWL42.IsEnabled = false;
                        PAR_SCHLUMMER_DAUER_KWL42.IsEnabled = false;
                        L_Schlummerdauer_Einheit_KWL42.IsEnabled = false;
                        L_Partymodus_Dauer_KWL42.IsEnabled = false;
                        PAR_PARTY_DAUER_KWL42.IsEnabled = false;
                        L_Partydauer_Einheit_KWL42.IsEnabled = false;

                        // SENSOR_TYP and SENSOR_STOPPZEIT in both variants are switched off here.
                        // This covers both sides of the split at 13 made when enabling.
                        SENSOR_TYP_KWL42.IsEnabled = false;
                        SENSOR_TYP_Text_KWL42.IsEnabled = false;
                        SENSOR_STOPPZEIT_FTF_KWL42.IsEnabled = false;
                        SENSOR_STOPPZEIT_FTF_Text_KWL42.IsEnabled = false;
                        SENSOR_TYP_KWL70.IsEnabled = false;
                        SENSOR_TYP_Text_KWL70.IsEnabled = false;
                        SENSOR_STOPPZEIT_FTF_KWL70.IsEnabled = false;
                        SENSOR_STOPPZEIT_FTF_Text_KWL70.IsEnabled = false;

                        P200_1_KWL42.IsEnabled = false;
                        P200_2_KWL42.IsEnabled = false;
                        P200_3_KWL42.IsEnabled = false;
                        #endregion
                        #region Ventilogriminimalstufen-Steuerung, Inaktiv

                        // The V controls are switched off here, but the service section assigns
                        // them again. With ConfigLoadedService true, they end enabled.
                        V011.IsEnabled = false;
                        V012.IsEnabled = false;
                        V013.IsEnabled = false;
                        V014.IsEnabled = false;
                        V015.IsEnabled = false;
                        V021.IsEnabled = false;
                        V022.IsEnabled = false;
                        V023.IsEnabled = false;
                        V024.IsEnabled = false;
                        V025.IsEnabled = false;
                        #endregion
                        #region Ventilogrimmaximalstufen-Steuerung, Inaktiv

                        // The ZULUFT and ABLUFT step controls behave like the V controls. The
                        // service section reassigns them, so this value only holds if that section
                        // sets them false too.
                        ZULUFT_STUFE_1_KWL42.IsEnabled = false;
                        ZULUFT_STUFE_2_KWL42.IsEnabled = false;
                        ZULUFT_STUFE_3_KWL42.IsEnabled = false;
                        ZULUFT_STUFE_4_KWL42.IsEnabled = false;
                        ZULUFT_STUFE_5_KWL42.IsEnabled = false;

                        ABLUFT_STUFE_1_KWL42.IsEnabled = false;
                        ABLUFT_STUFE_2_KWL42.IsEnabled = false;
                        ABLUFT_STUFE_3_KWL42.IsEnabled = false;
                        ABLUFT_STUFE_4_KWL42.IsEnabled = false;
                        ABLUFT_STUFE_5_KWL42.IsEnabled = false;

                        #endregion
                        #region Ventilogrim-Frostschutz, Inaktiv

                        // The frost control is switched off here. The service section re-enables
                        // it for PARAM_ID below 13 when ConfigLoadedService is true.
                        PAR_V_FROSTTEMP_KWL42.IsEnabled = false;
                        #endregion
                        #region Ventilogrim-Bodenfrostschutz, Inaktiv

                        // In this section, the twelve ..._KWL70 Timer, T_ and Disb controls are
                        // only switched off. The enabling branch leaves them alone, and the
                        // service section sets them for any PARAM_ID. Example: with ConfigLoaded
                        // false and ConfigLoadedService true, these controls end enabled.
                        TimerFrostgefahr_KWL70.IsEnabled = false;
                        TimerFortluft_KWL70.IsEnabled = false;
                        T_ODAcomp_KWL70.IsEnabled = false;
                        T_ODAcomp2_KWL70.IsEnabled = false;
                        T_EHAcomp1_KWL70.IsEnabled = false;
                        T_EHAcomp2_KWL70.IsEnabled = false;
                        T_EHAcomp3_KWL70.IsEnabled = false;
                        SAFmindestlueftung_KWL70.IsEnabled = false;
                        DisbKp_KWL70.IsEnabled = false;
                        DisbKi_KWL70.IsEnabled = false;
                        DisbMaxErr_KWL70.IsEnabled = false;
                        DisbMaxSumErr_KWL70.IsEnabled = false;

                        #endregion
                        #region Ventilogrim-Wärmebereich, Inaktiv
                        // V031 to V035 are switched off here, subject to the service section's
                        // later assignment.
                        V031.IsEnabled = false;
                        V032.IsEnabled = false;
                        V033.IsEnabled = false;
                        V034.IsEnabled = false;
                        V035.IsEnabled = false;
                        #endregion
                        #region Ventilogrim-Steuerung, Inaktiv

                        // The V_ZU grid is switched off here; its final state for the call comes
                        // from the service section.
                        V_ZU_1_1_2.IsEnabled = false;   // LS 1 <-> 2
                        V_ZU_1_2_3.IsEnabled = false;   // LS 1 <-> 3
                        V_ZU_1_3_4.IsEnabled = false;   // LS 1 <-> 4 (Ggf.)
                        V_ZU_1_3_5.IsEnabled = false;   // LS 1 <-> 5

                        V_ZU_2_1_2.IsEnabled = false;   // LS 2 <-> 1
                        V_ZU_2_2_3.IsEnabled = false;   // LS 2 <-> 3
                        V_ZU_2_3_4.IsEnabled = false;   // LS 2 <-> 4 (Ggf.)
                        V_ZU_2_3_5.IsEnabled = false;   // LS 2 <-> 5

                        V_ZU_3_1_2.IsEnabled = false;   // LS 3 <-> 1
                        V_ZU_3_2_3.IsEnabled = false;   // LS 3 <-> 2
                        V_ZU_3_3_4.IsEnabled = false;   // LS 3 <-> 4 (Ggf.)
                        V_ZU_3_3_5.IsEnabled = false;   // LS 3 <-> 5

                        V_ZU_4_1_2.IsEnabled = false;   // LS 4 <-> 1 
                        V_ZU_4_2_3.IsEnabled = false;   // LS 4 <-> 2
                        V_ZU_4_3_4.IsEnabled = false;   // LS 4 <-> 3
                        V_ZU_4_3_5.IsEnabled = false;   // LS 4 <-> 5

                        V_ZU_5_1_2.IsEnabled = false;   // LS 5 <-> 1
                        V_ZU_5_2_3.IsEnabled = false;   // LS 5 <-> 2
                        V_ZU_5_3_4.IsEnabled = false;   // LS 5 <-> 3
                        V_ZU_5_3_5.IsEnabled = false;   // LS 5 <-> 4 (Ggf.)

                        // The V_AB grid is switched off the same way and reassigned by the service
                        // section.
                        V_AB_1_1_2.IsEnabled = false;   // LS 1 <-> 2
                        V_AB_1_2_3.IsEnabled = false;   // LS 1 <-> 3
                        V_AB_1_3_4.IsEnabled = false;   // LS 1 <-> 4 (Ggf.)
                        V_AB_1_3_5.IsEnabled = false;   // LS 1 <-> 5

                        V_AB_2_1_2.IsEnabled = false;   // LS 2 zu 1
                        V_AB_2_2_3.IsEnabled = false;   // LS 2 zu 3
                        V_AB_2_3_4.IsEnabled = false;   // LS 2 zu 4 (Ggf.)
                        V_AB_2_3_5.IsEnabled = false;   // LS 2 zu 5

                        V_AB_3_1_2.IsEnabled = false;   // LS 3 zu 1
                        V_AB_3_2_3.IsEnabled = false;   // LS 3 zu 2
                        V_AB_3_3_4.IsEnabled = false;   // LS 3 zu 4 (Ggf.)
                        V_AB_3_3_5.IsEnabled = false;   // LS 3 zu 5

                        V_AB_4_1_2.IsEnabled = false;   // LS 4 zu 1 
                        V_AB_4_2_3.IsEnabled = false;   // LS 4 zu 2
                        V_AB_4_3_4.IsEnabled = false;   // LS 4 zu 3
                        V_AB_4_3_5.IsEnabled = false;   // LS 4 zu 5

                        V_AB_5_1_2.IsEnabled = false;   // LS 5 zu 1
                        V_AB_5_2_3.IsEnabled = false;   // LS 5 zu 2
                        V_AB_5_3_4.IsEnabled = false;   // LS 5 zu 3
                        V_AB_5_3_5.IsEnabled = false;   // LS 5 zu 4 (Ggf.)

                        #endregion
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is passed to DebugOutput, and nothing is
                    // rethrown. Assignments after the failing one are skipped, so controls of this
                    // section can be left partly updated. Execution continues with the service
                    // section.
                    DebugOutput(ex.Message);
                }
                #endregion

                #region Servicesteuerelemente
                // The second section has its own try/catch. It runs on each call after the first
                // section, whether or not the first section threw.
                try
                {
                    // ConfigLoadedService is read independently of ConfigLoaded. Example: with
                    // ConfigLoaded true and ConfigLoadedService false, the P007 user controls are
                    // enabled. The V, ZULUFT and ABLUFT controls end disabled, because this
                    // section's disabling branch is the last to assign them.
                    if (ConfigLoadedService)
                    {
                        // Each service parameter is enabled together with its plain labels, a PAR_
                        // counterpart and ..._KWL42_70 labels, with no PARAM_ID check.
                        P002.IsEnabled = true;
                        L_Entprellzeit_Taster_1.IsEnabled = true;
                        L_Entprellzeit_Taster_2.IsEnabled = true;
                        PAR_ENTPRELL_T1_T2_TIM.IsEnabled = true;
                        L_Entprellzeit_Taster_KWL42_70.IsEnabled = true;
                        L_Entprellzeit_Taster_2_KWL42_70.IsEnabled = true;

                        // P003 follows the same pattern as P002, using PAR_DELAY_LS_TIM as its
                        // counterpart.
                        P003.IsEnabled = true;
                        L_Verzoegerung_Luefterstufe_1.IsEnabled = true;
                        L_Verzoegerung_Luefterstufe_2.IsEnabled = true;
                        PAR_DELAY_LS_TIM.IsEnabled = true;
                        L_Verzoegerung_Luefterstufe_1_KWL42_70.IsEnabled = true;
                        L_Verzoegerung_Luefterstufe_2_KWL42_70.IsEnabled = true;

                        // PAR_FILTER_LS_STOP has a single label and no range variant.
                        PAR_FILTER_LS_STOP.IsEnabled = true;
                        L_StoppFilterwechsel_1.IsEnabled = true;

                        P005.IsEnabled = true;
                        L_Entprellzeit_Extern_1.IsEnabled = true;
                        L_Entprellzeit_Extern_2.IsEnabled = true;
                        PAR_ENTPRELL_EK_TIM.IsEnabled = true;
                        L_Entprellzeit_Extern_1_KWL42_70.IsEnabled = true;
                        L_Entprellzeit_Extern_2_KWL42_70.IsEnabled = true;

                        // P006 has only its two plain labels. P002, P003 and P005 also enable a
                        // PAR_ counterpart and ..._KWL42_70 labels.
                        P006.IsEnabled = true;
                        L_Verzoegerung_Betriebsart_1.IsEnabled = true;
                        L_Verzoegerung_Betriebsart_2.IsEnabled = true;

                        // The service copies of the P007, P008 and FKT_EXTERN group follow the
                        // same ranges as the user section. Below 10 the P008 controls are used,
                        // exactly 5 adds Abluft, and 10 and above uses the FKT_EXTERN
                        // ..._Service_KWL42 controls.
                        P007_Zuluft_Service.IsEnabled = true;
                        P007_Alle_Service.IsEnabled = true;
                        if (PARAM_ID < 10)
                        {
                            P008_Querluft_Service.IsEnabled = true;
                            P008_Zuluft_Service.IsEnabled = true;
                            P008_LS0_Service.IsEnabled = true;
                            P008_LS5_Service.IsEnabled = true;
                            if (PARAM_ID == 5)    // KWL60
                            {
                                P008_Abluft_Service.IsEnabled = true;
                            }
                        }
                        else
                        {
                            FKT_EXTERN_Normalbetrieb_Service_KWL42.IsEnabled = true;
                            FKT_EXTERN_Zuluft_Service_KWL42.IsEnabled = true;
                            FKT_EXTERN_LS0_Service_KWL42.IsEnabled = true;
                            FKT_EXTERN_LS5_Service_KWL42.IsEnabled = true;
                            FKT_EXTERN_Abluft_Service_KWL42.IsEnabled = true;

                            // This differs from the user section. For 13 and above,
                            // FKT_EXTERN_LS5_Service_KWL42 stays enabled, and
                            // FKT_EXTERN_NormalbetSensor_Service_KWL70 is also enabled.
                            if (PARAM_ID >= 13)
                            {
                                FKT_EXTERN_NormalbetSensor_Service_KWL70.IsEnabled = true;
                            }
                        }

                        // Both the P009 and the LS_STUFE_MIN service pairs are enabled regardless
                        // of PARAM_ID.
                        P009_LS0_aktiv_Service.IsEnabled = true;
                        P009_LS0_nicht_aktiv_Service.IsEnabled = true;
                        LS_STUFE_MIN_LS0_aktiv_Service_KWL42.IsEnabled = true;
                        LS_STUFE_MIN_LS0_nicht_aktiv_Service_KWL42.IsEnabled = true;

                        // The service P050, P040 and FILTER_INTERVALL controls are enabled
                        // together with no range check, as in the user section.
                        P050_1_1_Service.IsEnabled = true;
                        P050_1_2_Service.IsEnabled = true;
                        P050_2_3_Service.IsEnabled = true;
                        P050_3_4_Service.IsEnabled = true;
                        P050_3_5_Service.IsEnabled = true;
                        P040_3_Service.IsEnabled = true;
                        P040_6_Service.IsEnabled = true;
                        P040_9_Service.IsEnabled = true;
                        P040_12_Service.IsEnabled = true;
                        FILTER_INTERVALL_3_Service_KWL42.IsEnabled = true;
                        FILTER_INTERVALL_6_Service_KWL42.IsEnabled = true;
                        FILTER_INTERVALL_9_Service_KWL42.IsEnabled = true;
                        FILTER_INTERVALL_12_Service_KWL42.IsEnabled = true;

                        #region Bypasssteuerung mit 010...040-Parametern
                        // The tests run in the same order as in the user section: 3 first, then
                        // below 10, then the rest. Here each branch also sets the Schlummer/Party
                        // and PAR_EXT_STUFE service controls, which the user section handles in a
                        // separate block keyed on PARAM_ID 5.
                        if(PARAM_ID == 3)    // KWL30 (WRG, Querluft, Zuluft)
                        {
                            P102_Aktiv_Service.IsEnabled = true;
                            P102_WRG_Service.IsEnabled = true;
                            P102_Querluft_Service.IsEnabled = true;
                            P102_Zuluft_Service.IsEnabled = true;
                            P102_WRG2_Service.IsEnabled = false;
                            P102_Querluft2_Service.IsEnabled = false;
                            P102_Zuluft2_Service.IsEnabled = false;
                            P102_Abluft2_Service.IsEnabled = false;

                            // For 3, this branch switches off the plain and ..._KWL42
                            // Schlummer/Party and PAR_EXT_STUFE service controls, SENSOR_TYP
                            // ..._Service_KWL42 and SENSOR_STOPPZEIT in both variants.
                            // SENSOR_TYP_Service_KWL70 and its text are not assigned in this
                            // branch.
                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsEnabled = false;
                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsEnabled = false;
                            PAR_SCHLUMMER_DAUER_Service.IsEnabled = false;
                            L_Schlummerdauer_Dauer_Service.IsEnabled = false;
                            L_Schlummerdauer_Einheit_Service.IsEnabled = false;
                            PAR_PARTY_DAUER_Service.IsEnabled = false;
                            L_Partymodus_Dauer_Service.IsEnabled = false;
                            L_Partydauer_Einheit_Service.IsEnabled = false;
                            PAR_EXT_STUFE_Text_Service.IsEnabled = false;
                            PAR_EXT_STUFE_Service.IsEnabled = false;

                            PAR_EXT_STUFE_Text_Service_KWL42.IsEnabled = false;
                            PAR_EXT_STUFE_Service_KWL42.IsEnabled = false;
                            SENSOR_TYP_Text_Service_KWL42.IsEnabled = false;
                            SENSOR_TYP_Service_KWL42.IsEnabled = false;
                            SENSOR_STOPPZEIT_FTF_Text_Service_KWL42.IsEnabled = false;
                            SENSOR_STOPPZEIT_FTF_Service_KWL42.IsEnabled = false;
                            SENSOR_STOPPZEIT_FTF_Text_Service_KWL70.IsEnabled = false;
                            SENSOR_STOPPZEIT_FTF_Service_KWL70.IsEnabled = false;
                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsEnabled = false;
                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsEnabled = false;
                            PAR_SCHLUMMER_DAUER_Service_KWL42.IsEnabled = false;
                            L_Schlummerdauer_Dauer_Service_KWL42.IsEnabled = false;
                            L_Schlummerdauer_Einheit_Service_KWL42.IsEnabled = false;
                            PAR_PARTY_DAUER_Service_KWL42.IsEnabled = false;
                            L_Partymodus_Dauer_Service_KWL42.IsEnabled = false;
                            L_Partydauer_Einheit_Service_KWL42.IsEnabled = false;

                            // Both PAR_BA service groups and the three SENSOR ..._Service_KWL70
                            // checkboxes are switched off for 3.
                            PAR_BA_AKTIV_WRG_Service_KWL42.IsEnabled = false;
                            PAR_BA_AKTIV_Normalbetrieb_Service_KWL42.IsEnabled = false;
                            PAR_BA_AKTIV_Zuluft_Service_KWL42.IsEnabled = false;
                            PAR_BA_AKTIV_Abluft_Service_KWL42.IsEnabled = false;
                            SENSOR_Int_FTF_Service_KWL70.IsEnabled = false;
                            SENSOR_Opt_Ext_Service_KWL70.IsEnabled = false;
                            SENSOR_Opt_Int_Service_KWL70.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_WRG_Service_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Service_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_Zuluft_Service_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_Abluft_Service_KWL42.IsEnabled = false;
                            // P106_1 to P106_3 are enabled for 3. Options 4 and 5 also need
                            // LED_45_Freigeschalten, and they keep their previous state when the
                            // flag is false.
                            P106_1_Service.IsEnabled = true;
                            P106_2_Service.IsEnabled = true;
                            P106_3_Service.IsEnabled = true;
                            if(LED_45_Freigeschalten)
                            {
                                P106_4_Service.IsEnabled = true;
                                P106_5_Service.IsEnabled = true;
                            }
                            L_Leuchtstaerke_Service.IsEnabled = true;
                            P105_Service.IsEnabled = true;
                            L_Leuchtdauer_Service.IsEnabled = true;
                     }
                        else if (PARAM_ID < 10)    // KWL42, KWL60, KWL70, KWL140-ECO, KWL180-ECO, KWL400
                        {
                            // For every value below 10 except 3, the ...2 bypass service group is
                            // enabled instead of the plain one.
                            P102_Aktiv_Service.IsEnabled = false;
                            P102_WRG_Service.IsEnabled = false;
                            P102_Querluft_Service.IsEnabled = false;
                            P102_Zuluft_Service.IsEnabled = false;
                            P102_WRG2_Service.IsEnabled = true;
                            P102_Querluft2_Service.IsEnabled = true;
                            P102_Zuluft2_Service.IsEnabled = true;
                            P102_Abluft2_Service.IsEnabled = true;

                            // Every value below 10 other than 3 enables the plain Schlummer/Party
                            // and PAR_EXT_STUFE service controls here. The user section enables
                            // its plain counterparts only for exactly 5. Example: PARAM_ID 7
                            // enables these service copies but leaves the user copies unassigned.
                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsEnabled = true;
                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsEnabled = true;
                            PAR_SCHLUMMER_DAUER_Service.IsEnabled = true;
                            L_Schlummerdauer_Dauer_Service.IsEnabled = true;
                            L_Schlummerdauer_Einheit_Service.IsEnabled = true;
                            PAR_PARTY_DAUER_Service.IsEnabled = true;
                            L_Partymodus_Dauer_Service.IsEnabled = true;
                            L_Partydauer_Einheit_Service.IsEnabled = true;
                            PAR_EXT_STUFE_Text_Service.IsEnabled = true;
                            PAR_EXT_STUFE_Service.IsEnabled = true;

                            PAR_EXT_STUFE_Text_Service_KWL42.IsEnabled = false;
                            PAR_EXT_STUFE_Service_KWL42.IsEnabled = false;
                            SENSOR_TYP_Text_Service_KWL42.IsEnabled = false;
                            SENSOR_TYP_Service_KWL42.IsEnabled = false;
                            SENSOR_STOPPZEIT_FTF_Text_Service_KWL42.IsEnabled = false;
                            SENSOR_STOPPZEIT_FTF_Service_KWL42.IsEnabled = false;
                            SENSOR_STOPPZEIT_FTF_Text_Service_KWL70.IsEnabled = false;
                            SENSOR_STOPPZEIT_FTF_Service_KWL70.IsEnabled = false;
                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsEnabled = false;
                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsEnabled = false;
                            PAR_SCHLUMMER_DAUER_Service_KWL42.IsEnabled = false;
                            L_Schlummerdauer_Dauer_Service_KWL42.IsEnabled = false;
                            L_Schlummerdauer_Einheit_Service_KWL42.IsEnabled = false;
                            PAR_PARTY_DAUER_Service_KWL42.IsEnabled = false;
                            L_Partymodus_Dauer_Service_KWL42.IsEnabled = false;
                            L_Partydauer_Einheit_Service_KWL42.IsEnabled = false;

                            // This branch does not assign the three SENSOR ..._Service_KWL70
                            // checkboxes that the branch for 3 switches off, so they keep their
                            // earlier state.
                            PAR_BA_AKTIV_WRG_Service_KWL42.IsEnabled = false;
                            PAR_BA_AKTIV_Normalbetrieb_Service_KWL42.IsEnabled = false;
                            PAR_BA_AKTIV_Zuluft_Service_KWL42.IsEnabled = false;
                            PAR_BA_AKTIV_Abluft_Service_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_WRG_Service_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Service_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_Zuluft_Service_KWL42.IsEnabled = false;
                            PAR_BA_SENSORGEFUEHRT_Abluft_Service_KWL42.IsEnabled = false;
                            P106_1_Service.IsEnabled = true;
                            P106_2_Service.IsEnabled = true;
                            P106_3_Service.IsEnabled = true;
                            // The same LED_45_Freigeschalten rule applies as in the branch for 3:
                            // options 4 and 5 are only ever switched on here.
                            if (LED_45_Freigeschalten)
                            {
                                P106_4_Service.IsEnabled = true;
                                P106_5_Service.IsEnabled = true;
                            }
                            L_Leuchtstaerke_Service.IsEnabled = true;
                            P105_Service.IsEnabled = true;
                            L_Leuchtdauer_Service.IsEnabled = true;
                        }
                        else  // KWL45B-MIVIREN, KWL45-DOWA (KWL Softwarestandard 4.2)
                        {
                            // For 10 and above, both P102 service groups and the plain
                            // Schlummer/Party and PAR_EXT_STUFE service controls are switched off.
                            // Their ..._KWL42 equivalents are enabled instead.
                            P102_Aktiv_Service.IsEnabled = false;
                            P102_WRG_Service.IsEnabled = false;
                            P102_Querluft_Service.IsEnabled = false;
                            P102_Zuluft_Service.IsEnabled = false;
                            P102_WRG2_Service.IsEnabled = false;
                            P102_Querluft2_Service.IsEnabled = false;
                            P102_Zuluft2_Service.IsEnabled = false;
                            P102_Abluft2_Service.IsEnabled = false;

                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsEnabled = false;
                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsEnabled = false;
                            PAR_SCHLUMMER_DAUER_Service.IsEnabled = false;
                            L_Schlummerdauer_Dauer_Service.IsEnabled = false;
                            L_Schlummerdauer_Einheit_Service.IsEnabled = false;
                            PAR_PARTY_DAUER_Service.IsEnabled = false;
                            L_Partymodus_Dauer_Service.IsEnabled = false;
                            L_Partydauer_Einheit_Service.IsEnabled = false;
                            PAR_EXT_STUFE_Text_Service.IsEnabled = false;
                            PAR_EXT_STUFE_Service.IsEnabled = false;

                            // PAR_EXT_STUFE_Service_KWL42 and its text are enabled for the whole
                            // 10-and-above range, before the split at 13.
                            PAR_EXT_STUFE_Text_Service_KWL42.IsEnabled = true;
                            PAR_EXT_STUFE_Service_KWL42.IsEnabled = true;
                            // Values 10 to 12 enable the ..._KWL42 sensor type, stop time, sensor
                            // time and threshold service controls. Values 13 and above enable the
                            // ..._KWL70 ones, plus SENSOR_Opt_Ext and the three checkboxes. The
                            // other variant is not assigned.
                            if (PARAM_ID < 13)   // KWL42, KWL60, KWL70, KWL140-ECO, KWL180-ECO
                            {
                                SENSOR_TYP_Text_Service_KWL42.IsEnabled = true;
                                SENSOR_TYP_Service_KWL42.IsEnabled = true;
                                SENSOR_STOPPZEIT_FTF_Text_Service_KWL42.IsEnabled = true;
                                SENSOR_STOPPZEIT_FTF_Service_KWL42.IsEnabled = true;
                                SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL42.IsEnabled = true;
                                L_Sensorzeit_LS_Service_KWL42.IsEnabled = true;
                                L_Sensorzeit_LS_Einheit_Service_KWL42.IsEnabled = true;

                                SENSOR_FEUCHTE_AD_LS_1_Service_KWL42.IsEnabled = true;
                                L_Sensor_FTF_Min_Service_KWL42.IsEnabled = true;
                                L_Sensor_FTF_Min_Einheit_Service_KWL42.IsEnabled = true;
                                SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL42.IsEnabled = true;
                                L_Sensor_FTF_Max_Service_KWL42.IsEnabled = true;
                                L_Sensor_FTF_Max_Einheit_Service_KWL42.IsEnabled = true;
                                SENSOR_CO2_VOC_AD_LS_1_Service_KWL42.IsEnabled = true;
                                L_Sensor_CO2_VOC_Min_Service_KWL42.IsEnabled = true;
                                L_Sensor_CO2_VOC_Min_Einheit_Service_KWL42.IsEnabled = true;
                                SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL42.IsEnabled = true;
                                L_Sensor_CO2_VOC_Max_Service_KWL42.IsEnabled = true;
                                L_Sensor_CO2_VOC_Max_Einheit_Service_KWL42.IsEnabled = true;
                            }
                            else  //KWL400
                            {
                                SENSOR_TYP_Text_Service_KWL70.IsEnabled = true;
                                SENSOR_TYP_Service_KWL70.IsEnabled = true;
                                SENSOR_STOPPZEIT_FTF_Text_Service_KWL70.IsEnabled = true;
                                SENSOR_STOPPZEIT_FTF_Service_KWL70.IsEnabled = true;
                                SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL70.IsEnabled = true;
                                L_Sensorzeit_LS_Service_KWL70.IsEnabled = true;
                                L_Sensorzeit_LS_Einheit_Service_KWL70.IsEnabled = true;

                                SENSOR_FEUCHTE_AD_LS_1_Service_KWL70.IsEnabled = true;
                                L_Sensor_FTF_Min_Service_KWL70.IsEnabled = true;
                                L_Sensor_FTF_Min_Einheit_Service_KWL70.IsEnabled = true;
                                SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL70.IsEnabled = true;
                                L_Sensor_FTF_Max_Service_KWL70.IsEnabled = true;
                                L_Sensor_FTF_Max_Einheit_Service_KWL70.IsEnabled = true;
                                SENSOR_CO2_VOC_AD_LS_1_Service_KWL70.IsEnabled = true;
                                L_Sensor_CO2_VOC_Min_Service_KWL70.IsEnabled = true;
                                L_Sensor_CO2_VOC_Min_Einheit_Service_KWL70.IsEnabled = true;
                                SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL70.IsEnabled = true;
                                L_Sensor_CO2_VOC_Max_Service_KWL70.IsEnabled = true;
                                L_Sensor_CO2_VOC_Max_Einheit_Service_KWL70.IsEnabled = true;

                                SENSOR_Opt_Ext_AD_LS_1_Service_KWL70.IsEnabled = true;
                                L_Sensor_Opt_Ext_Min_Service_KWL70.IsEnabled = true;
                                L_Sensor_Opt_Ext_Min_Einheit_Service_KWL70.IsEnabled = true;
                                SENSOR_Opt_Ext_AD_LS_MAX_Service_KWL70.IsEnabled = true;
                                L_Sensor_Opt_Ext_Max_Service_KWL70.IsEnabled = true;
                                L_Sensor_Opt_Ext_Max_Einheit_Service_KWL70.IsEnabled = true;

                                // The three service sensor checkboxes are enabled only in this
                                // 13-and-above branch. The branch for 3 and the disabling branch
                                // set them to false.
                                SENSOR_Int_FTF_Service_KWL70.IsEnabled = true;
                                SENSOR_Opt_Ext_Service_KWL70.IsEnabled = true;
                                SENSOR_Opt_Int_Service_KWL70.IsEnabled = true;
                            }
                            // The ..._KWL42 Schlummer/Party service controls are enabled for the
                            // whole 10-and-above range.
                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsEnabled = true;
                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsEnabled = true;
                            PAR_SCHLUMMER_DAUER_Service_KWL42.IsEnabled = true;
                            L_Schlummerdauer_Dauer_Service_KWL42.IsEnabled = true;
                            L_Schlummerdauer_Einheit_Service_KWL42.IsEnabled = true;
                            PAR_PARTY_DAUER_Service_KWL42.IsEnabled = true;
                            L_Partymodus_Dauer_Service_KWL42.IsEnabled = true;
                            L_Partydauer_Einheit_Service_KWL42.IsEnabled = true;

                            // Both PAR_BA ..._Service_KWL42 groups are enabled here. The two other
                            // bypass branches switch them off.
                            PAR_BA_AKTIV_WRG_Service_KWL42.IsEnabled = true;
                            PAR_BA_AKTIV_Normalbetrieb_Service_KWL42.IsEnabled = true;
                            PAR_BA_AKTIV_Zuluft_Service_KWL42.IsEnabled = true;
                            PAR_BA_AKTIV_Abluft_Service_KWL42.IsEnabled = true;
                            PAR_BA_SENSORGEFUEHRT_WRG_Service_KWL42.IsEnabled = true;
                            PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Service_KWL42.IsEnabled = true;
                            PAR_BA_SENSORGEFUEHRT_Zuluft_Service_KWL42.IsEnabled = true;
                            PAR_BA_SENSORGEFUEHRT_Abluft_Service_KWL42.IsEnabled = true;
                            // Brightness options 1 to 3 are enabled. Options 4 and 5 follow
                            // LED_45_Freigeschalten, as in the other branches.
                            LED_HELLIGKEIT_1_Service_KWL42.IsEnabled = true;
                            LED_HELLIGKEIT_2_Service_KWL42.IsEnabled = true;
                            LED_HELLIGKEIT_3_Service_KWL42.IsEnabled = true;
                            if(LED_45_Freigeschalten)
                            {
                                LED_HELLIGKEIT_4_Service_KWL42.IsEnabled = true;
                                LED_HELLIGKEIT_5_Service_KWL42.IsEnabled = true;
                            }
                            L_Leuchtstaerke_Service_KWL42.IsEnabled = true;
                            // The Nachlaufzeit service input and both of its labels are enabled
                            // for every value of 10 and above.
                            FKT_EXTERN_NACHLAUFZEIT_SERVICE_KWL42.IsEnabled = true;
                            L_Nachlaufzeit_Service_KWL42.IsEnabled = true;
                            L_Nachlaufzeit_Einheit_Service_KWL42.IsEnabled = true;
                            // For 10 to 12, this enables again the threshold and sensor-time
                            // service controls already enabled by the earlier check on 13. Nothing
                            // here sets them false, so the outcome does not change. For 13 and
                            // above, the block is skipped.
                            if (PARAM_ID < 13)   // KWL42, KWL60, KWL70, KWL140-ECO, KWL180-ECO
                            {
                                SENSOR_FEUCHTE_AD_LS_1_Service_KWL42.IsEnabled = true;
                                L_Sensor_FTF_Min_Service_KWL42.IsEnabled = true;
                                L_Sensor_FTF_Min_Einheit_Service_KWL42.IsEnabled = true;
                                SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL42.IsEnabled = true;
                                L_Sensor_FTF_Max_Service_KWL42.IsEnabled = true;
                                L_Sensor_FTF_Max_Einheit_Service_KWL42.IsEnabled = true;
                                SENSOR_CO2_VOC_AD_LS_1_Service_KWL42.IsEnabled = true;
                                L_Sensor_CO2_VOC_Min_Service_KWL42.IsEnabled = true;
                                L_Sensor_CO2_VOC_Min_Einheit_Service_KWL42.IsEnabled = true;
                                SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL42.IsEnabled = true;
                                L_Sensor_CO2_VOC_Max_Service_KWL42.IsEnabled = true;
                                L_Sensor_CO2_VOC_Max_Einheit_Service_KWL42.IsEnabled = true;
                                SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL42.IsEnabled = true;
                                L_Sensorzeit_LS_Service_KWL42.IsEnabled = true;
                                L_Sensorzeit_LS_Einheit_Service_KWL42.IsEnabled = true;
                            }
                            // LED_LEUCHTDAUER_Service_KWL42 and its label are enabled for the
                            // whole 10-and-above range.
                            LED_LEUCHTDAUER_Service_KWL42.IsEnabled = true;
                            L_Leuchtdauer_Service_KWL42.IsEnabled = true;
                        }
                        #endregion

                        // P101 and its four labels, including the ..._KWL42_70 one, are enabled
                        // with no PARAM_ID check.
                        P101.IsEnabled = true;
                        L_Verzoegerung_Abluft_1.IsEnabled = true;
                        L_Verzoegerung_Abluft_1_KWL42_70.IsEnabled = true;
                        L_Verzoegerung_Abluft_2.IsEnabled = true;
                        L_Verzoegerung_Abluft_3.IsEnabled = true;

                        #region LED-Dauerleuchten

                        // The service Dauerleuchten split mirrors the user section. Below 10 it
                        // enables P107_Service, its label and the plain P200 service trio; 10 and
                        // above enables the ..._Service_KWL42 set. The set that is not chosen is
                        // not assigned.
                        if (PARAM_ID < 10)   // KWL42, KWL60, KWL70, KWL140-ECO, KWL180-ECO, KWL400, KWL10-EC-HPS
                        {
                            P107_Service.IsEnabled = true;
                            L_Dauerleuchten_Service.IsEnabled = true;
                            P200_1_Service.IsEnabled = true;
                            P200_2_Service.IsEnabled = true;
                            P200_3_Service.IsEnabled = true;
                        }
                        else
                        {
                            LED_DAUER0_ZEIT1_Service_KWL42.IsEnabled = true;
                            L_Dauerleuchten_Service_KWL42.IsEnabled = true;
                            P200_1_Service_KWL42.IsEnabled = true;
                            P200_2_Service_KWL42.IsEnabled = true;
                            P200_3_Service_KWL42.IsEnabled = true;
                        }
                        #endregion

                        #region Ventilogriminimalstufen-Steuerung

                        // This is the second assignment of the shared V controls. This section
                        // runs after the user section, so the value set here is the one that
                        // stays. The user section's value remains only if an exception ends this
                        // section before these lines.
                        V011.IsEnabled = true;
                        V012.IsEnabled = true;
                        V013.IsEnabled = true;
                        V014.IsEnabled = true;
                        V015.IsEnabled = true;
                        V021.IsEnabled = true;
                        V022.IsEnabled = true;
                        V023.IsEnabled = true;
                        V024.IsEnabled = true;
                        V025.IsEnabled = true;
                        #endregion
                        #region Ventilogrimmaximalstufen-Steuerung

                        // The ZULUFT and ABLUFT step controls are also shared with the user
                        // section, and their final state is set here.
                        ZULUFT_STUFE_1_KWL42.IsEnabled = true;
                        ZULUFT_STUFE_2_KWL42.IsEnabled = true;
                        ZULUFT_STUFE_3_KWL42.IsEnabled = true;
                        ZULUFT_STUFE_4_KWL42.IsEnabled = true;    // Ggf.
                        ZULUFT_STUFE_5_KWL42.IsEnabled = true;

                        ABLUFT_STUFE_1_KWL42.IsEnabled = true;
                        ABLUFT_STUFE_2_KWL42.IsEnabled = true;
                        ABLUFT_STUFE_3_KWL42.IsEnabled = true;
                        ABLUFT_STUFE_4_KWL42.IsEnabled = true;   // Ggf.
                        ABLUFT_STUFE_5_KWL42.IsEnabled = true;

                        #endregion
                        #region Ventilogrim-Frostschutz

                        // For 13 and above this line is skipped. Both branches of the user section
                        // set the control false for those values, so it ends disabled. For values
                        // below 10, the user section does not assign it, and this line alone
                        // enables it.
                        if (PARAM_ID < 13)   // KWL42, KWL60, KWL70, KWL140-ECO, KWL180-ECO (KWL400 gesperrt)
                        {
                            PAR_V_FROSTTEMP_KWL42.IsEnabled = true;
                        }
                        #endregion
                        #region Ventilogrim-Bodenfrostschutz

                        // The twelve ..._KWL70 Timer, T_ and Disb controls are enabled for any
                        // PARAM_ID. This section is the last to assign them, so
                        // ConfigLoadedService decides their final state.
                        TimerFrostgefahr_KWL70.IsEnabled = true;
                        TimerFortluft_KWL70.IsEnabled = true;
                        T_ODAcomp_KWL70.IsEnabled = true;
                        T_ODAcomp2_KWL70.IsEnabled = true;
                        T_EHAcomp1_KWL70.IsEnabled = true;
                        T_EHAcomp2_KWL70.IsEnabled = true;
                        T_EHAcomp3_KWL70.IsEnabled = true;
                        SAFmindestlueftung_KWL70.IsEnabled = true;
                        DisbKp_KWL70.IsEnabled = true;
                        DisbKi_KWL70.IsEnabled = true;
                        DisbMaxErr_KWL70.IsEnabled = true;
                        DisbMaxSumErr_KWL70.IsEnabled = true;

                        #endregion
                        #region Ventilogrim-Wärmebereich
                        // V031 to V035 are enabled, and this is their final value for the call.
                        V031.IsEnabled = true;
                        V032.IsEnabled = true;
                        V033.IsEnabled = true;
                        V034.IsEnabled = true;
                        V035.IsEnabled = true;
                        #endregion
                        #region Ventilogrim-Steuerung

                        // The V_ZU grid is enabled, and these values are the final ones for the
                        // call.
                        V_ZU_1_1_2.IsEnabled = true;   // LS 1 <-> 2
                        V_ZU_1_2_3.IsEnabled = true;   // LS 1 <-> 3
                        V_ZU_1_3_4.IsEnabled = true;   // LS 1 <-> 4 (Ggf.)
                        V_ZU_1_3_5.IsEnabled = true;   // LS 1 <-> 5

                        V_ZU_2_1_2.IsEnabled = true;   // LS 2 <-> 1
                        V_ZU_2_2_3.IsEnabled = true;   // LS 2 <-> 3
                        V_ZU_2_3_4.IsEnabled = true;   // LS 2 <-> 4 (Ggf.)
                        V_ZU_2_3_5.IsEnabled = true;   // LS 2 <-> 5

                        V_ZU_3_1_2.IsEnabled = true;   // LS 3 <-> 1
                        V_ZU_3_2_3.IsEnabled = true;   // LS 3 <-> 2
                        V_ZU_3_3_4.IsEnabled = true;   // LS 3 <-> 4 (Ggf.)
                        V_ZU_3_3_5.IsEnabled = true;   // LS 3 <-> 5

                        V_ZU_4_1_2.IsEnabled = true;   // LS 4 <-> 1 
                        V_ZU_4_2_3.IsEnabled = true;   // LS 4 <-> 2
                        V_ZU_4_3_4.IsEnabled = true;   // LS 4 <-> 3
                        V_ZU_4_3_5.IsEnabled = true;   // LS 4 <-> 5

                        V_ZU_5_1_2.IsEnabled = true;   // LS 5 <-> 1
                        V_ZU_5_2_3.IsEnabled = true;   // LS 5 <-> 2
                        V_ZU_5_3_4.IsEnabled = true;   // LS 5 <-> 3
                        V_ZU_5_3_5.IsEnabled = true;   // LS 5 <-> 4 (Ggf.)

                        // The V_AB grid is enabled, and these values are the final ones for the
                        // call.
                        V_AB_1_1_2.IsEnabled = true;   // LS 1 <-> 2
                        V_AB_1_2_3.IsEnabled = true;   // LS 1 <-> 3
                        V_AB_1_3_4.IsEnabled = true;   // LS 1 <-> 4 (Ggf.)
                        V_AB_1_3_5.IsEnabled = true;   // LS 1 <-> 5

                        V_AB_2_1_2.IsEnabled = true;   // LS 2 zu 1
                        V_AB_2_2_3.IsEnabled = true;   // LS 2 zu 3
                        V_AB_2_3_4.IsEnabled = true;   // LS 2 zu 4 (Ggf.)
                        V_AB_2_3_5.IsEnabled = true;   // LS 2 zu 5

                        V_AB_3_1_2.IsEnabled = true;   // LS 3 zu 1
                        V_AB_3_2_3.IsEnabled = true;   // LS 3 zu 2
                        V_AB_3_3_4.IsEnabled = true;   // LS 3 zu 4 (Ggf.)
                        V_AB_3_3_5.IsEnabled = true;   // LS 3 zu 5

                        V_AB_4_1_2.IsEnabled = true;   // LS 4 zu 1 
                        V_AB_4_2_3.IsEnabled = true;   // LS 4 zu 2
                        V_AB_4_3_4.IsEnabled = true;   // LS 4 zu 3
                        V_AB_4_3_5.IsEnabled = true;   // LS 4 zu 5

                        V_AB_5_1_2.IsEnabled = true;   // LS 5 zu 1
                        V_AB_5_2_3.IsEnabled = true;   // LS 5 zu 2
                        V_AB_5_3_4.IsEnabled = true;   // LS 5 zu 3
                        V_AB_5_3_5.IsEnabled = true;   // LS 5 zu 4 (Ggf.)
                        #endregion
                    }
                    else
                    {
                        #region Servicesteuerelemente, Inaktiv

                        // This is the disabling branch for ConfigLoadedService false. It switches
                        // off the service copies. It also switches off the shared V, ZULUFT,
                        // ABLUFT, frost and ..._KWL70 timer controls, overriding anything the user
                        // section enabled earlier in the same call.
                        P002.IsEnabled = false;
                        L_Entprellzeit_Taster_1.IsEnabled = false;
                        L_Entprellzeit_Taster_2.IsEnabled = false;
                        PAR_ENTPRELL_T1_T2_TIM.IsEnabled = false;
                        L_Entprellzeit_Taster_KWL42_70.IsEnabled = false;
                        L_Entprellzeit_Taster_2_KWL42_70.IsEnabled = false;

                        // P003, P005, P006 and their PAR_ counterparts and labels are switched off
                        // in the same pattern as P002.
                        P003.IsEnabled = false;
                        L_Verzoegerung_Luefterstufe_1.IsEnabled = false;
                        L_Verzoegerung_Luefterstufe_2.IsEnabled = false;
                        PAR_DELAY_LS_TIM.IsEnabled = false;
                        L_Verzoegerung_Luefterstufe_1_KWL42_70.IsEnabled = false;
                        L_Verzoegerung_Luefterstufe_2_KWL42_70.IsEnabled = false;

                        PAR_FILTER_LS_STOP.IsEnabled = false;
                        L_StoppFilterwechsel_1.IsEnabled = false;

                        P005.IsEnabled = false;
                        L_Entprellzeit_Extern_1.IsEnabled = false;
                        L_Entprellzeit_Extern_2.IsEnabled = false;
                        PAR_ENTPRELL_EK_TIM.IsEnabled = false;
                        L_Entprellzeit_Extern_1_KWL42_70.IsEnabled = false;
                        L_Entprellzeit_Extern_2_KWL42_70.IsEnabled = false;

                        P006.IsEnabled = false;
                        L_Verzoegerung_Betriebsart_1.IsEnabled = false;
                        L_Verzoegerung_Betriebsart_2.IsEnabled = false;

                        // The service P007, P008 and FKT_EXTERN controls, including
                        // FKT_EXTERN_NormalbetSensor_Service_KWL70, are switched off whatever the
                        // range.
                        P007_Zuluft_Service.IsEnabled = false;
                        P007_Alle_Service.IsEnabled = false;
                        P008_Querluft_Service.IsEnabled = false;
                        P008_Zuluft_Service.IsEnabled = false;
                        P008_LS0_Service.IsEnabled = false;
                        P008_LS5_Service.IsEnabled = false;
                        P008_Abluft_Service.IsEnabled = false;
                        FKT_EXTERN_Normalbetrieb_Service_KWL42.IsEnabled = false;
                        FKT_EXTERN_Zuluft_Service_KWL42.IsEnabled = false;
                        FKT_EXTERN_LS0_Service_KWL42.IsEnabled = false;
                        FKT_EXTERN_LS5_Service_KWL42.IsEnabled = false;
                        FKT_EXTERN_Abluft_Service_KWL42.IsEnabled = false;
                        FKT_EXTERN_NormalbetSensor_Service_KWL70.IsEnabled = false;

                        P009_LS0_aktiv_Service.IsEnabled = false;
                        P009_LS0_nicht_aktiv_Service.IsEnabled = false;
                        LS_STUFE_MIN_LS0_aktiv_Service_KWL42.IsEnabled = false;
                        LS_STUFE_MIN_LS0_nicht_aktiv_Service_KWL42.IsEnabled = false;

                        // The P050, P040 and FILTER_INTERVALL service controls are switched off
                        // together, matching their unconditional enabling.
                        P050_1_1_Service.IsEnabled = false;
                        P050_1_2_Service.IsEnabled = false;
                        P050_2_3_Service.IsEnabled = false;
                        P050_3_4_Service.IsEnabled = false;
                        P050_3_5_Service.IsEnabled = false;
                        P040_3_Service.IsEnabled = false;
                        P040_6_Service.IsEnabled = false;
                        P040_9_Service.IsEnabled = false;
                        P040_12_Service.IsEnabled = false;
                        FILTER_INTERVALL_3_Service_KWL42.IsEnabled = false;
                        FILTER_INTERVALL_6_Service_KWL42.IsEnabled = false;
                        FILTER_INTERVALL_9_Service_KWL42.IsEnabled = false;
                        FILTER_INTERVALL_12_Service_KWL42.IsEnabled = false;

                        #region Bypasssteuerung mit 010...040-Parametern
                        // Both P102 service groups, both PAR_BA service groups and the three
                        // service sensor checkboxes are switched off regardless of PARAM_ID.
                        P102_Aktiv_Service.IsEnabled = false;
                        P102_WRG_Service.IsEnabled = false;
                        P102_Querluft_Service.IsEnabled = false;
                        P102_Zuluft_Service.IsEnabled = false;
                        P102_WRG2_Service.IsEnabled = false;
                        P102_Querluft2_Service.IsEnabled = false;
                        P102_Zuluft2_Service.IsEnabled = false;
                        P102_Abluft2_Service.IsEnabled = false;
                        PAR_BA_AKTIV_WRG_Service_KWL42.IsEnabled = false;
                        PAR_BA_AKTIV_Normalbetrieb_Service_KWL42.IsEnabled = false;
                        PAR_BA_AKTIV_Zuluft_Service_KWL42.IsEnabled = false;
                        PAR_BA_AKTIV_Abluft_Service_KWL42.IsEnabled = false;
                        PAR_BA_SENSORGEFUEHRT_WRG_Service_KWL42.IsEnabled = false;
                        PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Service_KWL42.IsEnabled = false;
                        PAR_BA_SENSORGEFUEHRT_Zuluft_Service_KWL42.IsEnabled = false;
                        PAR_BA_SENSORGEFUEHRT_Abluft_Service_KWL42.IsEnabled = false;
                        SENSOR_Int_FTF_Service_KWL70.IsEnabled = false;
                        SENSOR_Opt_Ext_Service_KWL70.IsEnabled = false;
                        SENSOR_Opt_Int_Service_KWL70.IsEnabled = false;
                        // Here the Schlummer/Party group is split by range. Below 10 the plain
                        // service copies are switched off; 10 and above switches off the
                        // ..._Service_KWL42 copies. The set that is not chosen is not assigned in
                        // this check.
                        if (PARAM_ID < 10)    //KWL30 oder KWL42, KWL60, KWL70, KWL140-ECO, KWL180-ECO, KWL400
                        {
                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsEnabled = false;
                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsEnabled = false;
                            PAR_SCHLUMMER_DAUER_Service.IsEnabled = false;
                            L_Schlummerdauer_Dauer_Service.IsEnabled = false;
                            L_Schlummerdauer_Einheit_Service.IsEnabled = false;
                            PAR_PARTY_DAUER_Service.IsEnabled = false;
                            L_Partymodus_Dauer_Service.IsEnabled = false;
                            L_Partydauer_Einheit_Service.IsEnabled = false;
                        }
                        else   // KWL Softwarestandard 4.2 (KWL45-MIVIREN, KWL45-DOWA),
                        {
                            PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsEnabled = false;
                            PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsEnabled = false;
                            PAR_SCHLUMMER_DAUER_Service_KWL42.IsEnabled = false;
                            L_Schlummerdauer_Dauer_Service_KWL42.IsEnabled = false;
                            L_Schlummerdauer_Einheit_Service_KWL42.IsEnabled = false;
                            PAR_PARTY_DAUER_Service_KWL42.IsEnabled = false;
                            L_Partymodus_Dauer_Service_KWL42.IsEnabled = false;
                            L_Partydauer_Einheit_Service_KWL42.IsEnabled = false; 

                            // Within 10 and above, values 10 to 12 switch off the ..._KWL42
                            // threshold service controls. Values 13 and above switch off the
                            // ..._KWL70 ones plus SENSOR_Opt_Ext. For PARAM_ID below 10, neither
                            // block runs.
                            if (PARAM_ID < 13)   // KWL42, KWL60, KWL70, KWL140-ECO, KWL180-ECO
                            {
                                
                                // These ..._KWL42 controls are set false again after the range
                                // checks. For 10 to 12 they are switched off twice, with the same
                                // result.
                                SENSOR_FEUCHTE_AD_LS_1_Service_KWL42.IsEnabled = false;
                                L_Sensor_FTF_Min_Service_KWL42.IsEnabled = false;
                                L_Sensor_FTF_Min_Einheit_Service_KWL42.IsEnabled = false;
                                SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL42.IsEnabled = false;
                                L_Sensor_FTF_Max_Service_KWL42.IsEnabled = false;
                                L_Sensor_FTF_Max_Einheit_Service_KWL42.IsEnabled = false;
                                SENSOR_CO2_VOC_AD_LS_1_Service_KWL42.IsEnabled = false;
                                L_Sensor_CO2_VOC_Min_Service_KWL42.IsEnabled = false;
                                L_Sensor_CO2_VOC_Min_Einheit_Service_KWL42.IsEnabled = false;
                                SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL42.IsEnabled = false;
                                L_Sensor_CO2_VOC_Max_Service_KWL42.IsEnabled = false;
                                L_Sensor_CO2_VOC_Max_Einheit_Service_KWL42.IsEnabled = false;
                            }
                            else  //KWL400
                            {
                                // In this disabling branch, the ..._KWL70 threshold and Opt_Ext
                                // service controls are assigned only here. A call with PARAM_ID
                                // below 13 does not switch them off.
                                SENSOR_FEUCHTE_AD_LS_1_Service_KWL70.IsEnabled = false;
                                L_Sensor_FTF_Min_Service_KWL70.IsEnabled = false;
                                L_Sensor_FTF_Min_Einheit_Service_KWL70.IsEnabled = false;
                                SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL70.IsEnabled = false;
                                L_Sensor_FTF_Max_Service_KWL70.IsEnabled = false;
                                L_Sensor_FTF_Max_Einheit_Service_KWL70.IsEnabled = false;
                                SENSOR_CO2_VOC_AD_LS_1_Service_KWL70.IsEnabled = false;
                                L_Sensor_CO2_VOC_Min_Service_KWL70.IsEnabled = false;
                                L_Sensor_CO2_VOC_Min_Einheit_Service_KWL70.IsEnabled = false;
                                SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL70.IsEnabled = false;
                                L_Sensor_CO2_VOC_Max_Service_KWL70.IsEnabled = false;
                                L_Sensor_CO2_VOC_Max_Einheit_Service_KWL70.IsEnabled = false;

                                SENSOR_Opt_Ext_AD_LS_1_Service_KWL70.IsEnabled = false;
                                L_Sensor_Opt_Ext_Min_Service_KWL70.IsEnabled = false;
                                L_Sensor_Opt_Ext_Min_Einheit_Service_KWL70.IsEnabled = false;
                                SENSOR_Opt_Ext_AD_LS_MAX_Service_KWL70.IsEnabled = false;
                                L_Sensor_Opt_Ext_Max_Service_KWL70.IsEnabled = false;
                                L_Sensor_Opt_Ext_Max_Einheit_Service_KWL70.IsEnabled = false;
                            }
                        }
                        // PAR_EXT_STUFE, SENSOR_TYP and SENSOR_STOPPZEIT are switched off in both
                        // variants, independent of range.
                        PAR_EXT_STUFE_Text_Service.IsEnabled = false;
                        PAR_EXT_STUFE_Service.IsEnabled = false;
                        PAR_EXT_STUFE_Text_Service_KWL42.IsEnabled = false;
                        PAR_EXT_STUFE_Service_KWL42.IsEnabled = false;
                        SENSOR_TYP_Text_Service_KWL42.IsEnabled = false;
                        SENSOR_TYP_Service_KWL42.IsEnabled = false;
                        SENSOR_TYP_Text_Service_KWL70.IsEnabled = false;
                        SENSOR_TYP_Service_KWL70.IsEnabled = false;
                        SENSOR_STOPPZEIT_FTF_Text_Service_KWL42.IsEnabled = false;
                        SENSOR_STOPPZEIT_FTF_Service_KWL42.IsEnabled = false;
                        SENSOR_STOPPZEIT_FTF_Text_Service_KWL70.IsEnabled = false;
                        SENSOR_STOPPZEIT_FTF_Service_KWL70.IsEnabled = false;
                        #endregion

                        // P101 and its labels, P105_Service and its label, and the Nachlaufzeit
                        // service controls are switched off with no range check.
                        P101.IsEnabled = false;
                        L_Verzoegerung_Abluft_1.IsEnabled = false;
                        L_Verzoegerung_Abluft_1_KWL42_70.IsEnabled = false;
                        L_Verzoegerung_Abluft_2.IsEnabled = false;
                        L_Verzoegerung_Abluft_3.IsEnabled = false;
                        P105_Service.IsEnabled = false;
                        L_Leuchtdauer_Service.IsEnabled = false;

                        FKT_EXTERN_NACHLAUFZEIT_SERVICE_KWL42.IsEnabled = false;
                        L_Nachlaufzeit_Service_KWL42.IsEnabled = false;
                        L_Nachlaufzeit_Einheit_Service_KWL42.IsEnabled = false;
                        // The ..._KWL42 threshold and sensor-time service controls, and the
                        // ..._KWL70 sensor-time controls, are switched off for any PARAM_ID.
                        SENSOR_FEUCHTE_AD_LS_1_Service_KWL42.IsEnabled = false;
                        L_Sensor_FTF_Min_Service_KWL42.IsEnabled = false;
                        L_Sensor_FTF_Min_Einheit_Service_KWL42.IsEnabled = false;
                        SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL42.IsEnabled = false;
                        L_Sensor_FTF_Max_Service_KWL42.IsEnabled = false;
                        L_Sensor_FTF_Max_Einheit_Service_KWL42.IsEnabled = false;
                        SENSOR_CO2_VOC_AD_LS_1_Service_KWL42.IsEnabled = false;
                        L_Sensor_CO2_VOC_Min_Service_KWL42.IsEnabled = false;
                        L_Sensor_CO2_VOC_Min_Einheit_Service_KWL42.IsEnabled = false;
                        SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL42.IsEnabled = false;
                        L_Sensor_CO2_VOC_Max_Service_KWL42.IsEnabled = false;
                        L_Sensor_CO2_VOC_Max_Einheit_Service_KWL42.IsEnabled = false;
                        SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL42.IsEnabled = false;
                        L_Sensorzeit_LS_Service_KWL42.IsEnabled = false;
                        L_Sensorzeit_LS_Einheit_Service_KWL42.IsEnabled = false;
                        SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL70.IsEnabled = false;
                        L_Sensorzeit_LS_Service_KWL70.IsEnabled = false;
                        L_Sensorzeit_LS_Einheit_Service_KWL70.IsEnabled = false;
                        LED_LEUCHTDAUER_Service_KWL42.IsEnabled = false;
                        L_Leuchtdauer_Service_KWL42.IsEnabled = false;
                        // The service brightness options 4 and 5 of both variants are switched off
                        // whatever LED_45_Freigeschalten holds. This branch is where they get
                        // cleared in the service section.
                        P106_1_Service.IsEnabled = false;
                        P106_2_Service.IsEnabled = false;
                        P106_3_Service.IsEnabled = false;
                        P106_4_Service.IsEnabled = false;
                        P106_5_Service.IsEnabled = false;
                        L_Leuchtstaerke_Service.IsEnabled = false;

                        LED_HELLIGKEIT_1_Service_KWL42.IsEnabled = false;
                        LED_HELLIGKEIT_2_Service_KWL42.IsEnabled = false;
                        LED_HELLIGKEIT_3_Service_KWL42.IsEnabled = false;
                        LED_HELLIGKEIT_4_Service_KWL42.IsEnabled = false;
                        LED_HELLIGKEIT_5_Service_KWL42.IsEnabled = false;
                        L_Leuchtstaerke_Service_KWL42.IsEnabled = false;

                        #region LED-Dauerleuchten

                        // Here the Dauerleuchten controls are switched off in both variants
                        // without a range check. The user section's disabling branch splits them
                        // by range instead.
                        P107_Service.IsEnabled = false;
                        LED_DAUER0_ZEIT1_Service_KWL42.IsEnabled = false;
                        L_Dauerleuchten_Service.IsEnabled = false;
                        L_Dauerleuchten_Service_KWL42.IsEnabled = false;

                        P200_1_Service.IsEnabled = false;
                        P200_2_Service.IsEnabled = false;
                        P200_3_Service.IsEnabled = false;

                        P200_1_Service_KWL42.IsEnabled = false;
                        P200_2_Service_KWL42.IsEnabled = false;
                        P200_3_Service_KWL42.IsEnabled = false;
                        #endregion
                        #endregion

                        #region Ventilogriminimalstufen-Steuerung, Inaktiv

                        // The shared V controls end disabled, because this is their last
                        // assignment in the call.
                        V011.IsEnabled = false;
                        V012.IsEnabled = false;
                        V013.IsEnabled = false;
                        V014.IsEnabled = false;
                        V015.IsEnabled = false;
                        V021.IsEnabled = false;
                        V022.IsEnabled = false;
                        V023.IsEnabled = false;
                        V024.IsEnabled = false;
                        V025.IsEnabled = false;
                        #endregion
                        #region Ventilogrimmaximalstufen-Steuerung, Inaktiv

                        // The ZULUFT and ABLUFT step controls end disabled for this call.
                        ZULUFT_STUFE_1_KWL42.IsEnabled = false;
                        ZULUFT_STUFE_2_KWL42.IsEnabled = false;
                        ZULUFT_STUFE_3_KWL42.IsEnabled = false;
                        ZULUFT_STUFE_4_KWL42.IsEnabled = false;
                        ZULUFT_STUFE_5_KWL42.IsEnabled = false;

                        ABLUFT_STUFE_1_KWL42.IsEnabled = false;
                        ABLUFT_STUFE_2_KWL42.IsEnabled = false;
                        ABLUFT_STUFE_3_KWL42.IsEnabled = false;
                        ABLUFT_STUFE_4_KWL42.IsEnabled = false;
                        ABLUFT_STUFE_5_KWL42.IsEnabled = false;

                        #endregion
                        #region Ventilogrim-Frostschutz, Inaktiv

                        // The frost control ends disabled for any PARAM_ID.
                        PAR_V_FROSTTEMP_KWL42.IsEnabled = false;
                        #endregion
                        #region Ventilogrim-Bodenfrostschutz, Inaktiv

                        // The twelve ..._KWL70 Timer, T_ and Disb controls end disabled.
                        TimerFrostgefahr_KWL70.IsEnabled = false;
                        TimerFortluft_KWL70.IsEnabled = false;
                        T_ODAcomp_KWL70.IsEnabled = false;
                        T_ODAcomp2_KWL70.IsEnabled = false;
                        T_EHAcomp1_KWL70.IsEnabled = false;
                        T_EHAcomp2_KWL70.IsEnabled = false;
                        T_EHAcomp3_KWL70.IsEnabled = false;
                        SAFmindestlueftung_KWL70.IsEnabled = false;
                        DisbKp_KWL70.IsEnabled = false;
                        DisbKi_KWL70.IsEnabled = false;
                        DisbMaxErr_KWL70.IsEnabled = false;
                        DisbMaxSumErr_KWL70.IsEnabled = false;

                        #endregion
                        #region Ventilogrim-Wärmebereich, Inaktiv
                        // V031 to V035 end disabled.
                        V031.IsEnabled = false;
                        V032.IsEnabled = false;
                        V033.IsEnabled = false;
                        V034.IsEnabled = false;
                        V035.IsEnabled = false;
                        #endregion
                        #region Ventilogrim-Steuerung, Inaktiv

                        // The V_ZU grid ends disabled.
                        V_ZU_1_1_2.IsEnabled = false;   // LS 1 <-> 2
                        V_ZU_1_2_3.IsEnabled = false;   // LS 1 <-> 3
                        V_ZU_1_3_4.IsEnabled = false;   // LS 1 <-> 4 (Ggf.)
                        V_ZU_1_3_5.IsEnabled = false;   // LS 1 <-> 5

                        V_ZU_2_1_2.IsEnabled = false;   // LS 2 <-> 1
                        V_ZU_2_2_3.IsEnabled = false;   // LS 2 <-> 3
                        V_ZU_2_3_4.IsEnabled = false;   // LS 2 <-> 4 (Ggf.)
                        V_ZU_2_3_5.IsEnabled = false;   // LS 2 <-> 5

                        V_ZU_3_1_2.IsEnabled = false;   // LS 3 <-> 1
                        V_ZU_3_2_3.IsEnabled = false;   // LS 3 <-> 2
                        V_ZU_3_3_4.IsEnabled = false;   // LS 3 <-> 4 (Ggf.)
                        V_ZU_3_3_5.IsEnabled = false;   // LS 3 <-> 5

                        V_ZU_4_1_2.IsEnabled = false;   // LS 4 <-> 1 
                        V_ZU_4_2_3.IsEnabled = false;   // LS 4 <-> 2
                        V_ZU_4_3_4.IsEnabled = false;   // LS 4 <-> 3
                        V_ZU_4_3_5.IsEnabled = false;   // LS 4 <-> 5

                        V_ZU_5_1_2.IsEnabled = false;   // LS 5 <-> 1
                        V_ZU_5_2_3.IsEnabled = false;   // LS 5 <-> 2
                        V_ZU_5_3_4.IsEnabled = false;   // LS 5 <-> 3
                        V_ZU_5_3_5.IsEnabled = false;   // LS 5 <-> 4 (Ggf.)

                        // The V_AB grid ends disabled.
                        V_AB_1_1_2.IsEnabled = false;   // LS 1 <-> 2
                        V_AB_1_2_3.IsEnabled = false;   // LS 1 <-> 3
                        V_AB_1_3_4.IsEnabled = false;   // LS 1 <-> 4 (Ggf.)
                        V_AB_1_3_5.IsEnabled = false;   // LS 1 <-> 5

                        V_AB_2_1_2.IsEnabled = false;   // LS 2 zu 1
                        V_AB_2_2_3.IsEnabled = false;   // LS 2 zu 3
                        V_AB_2_3_4.IsEnabled = false;   // LS 2 zu 4 (Ggf.)
                        V_AB_2_3_5.IsEnabled = false;   // LS 2 zu 5

                        V_AB_3_1_2.IsEnabled = false;   // LS 3 zu 1
                        V_AB_3_2_3.IsEnabled = false;   // LS 3 zu 2
                        V_AB_3_3_4.IsEnabled = false;   // LS 3 zu 4 (Ggf.)
                        V_AB_3_3_5.IsEnabled = false;   // LS 3 zu 5

                        V_AB_4_1_2.IsEnabled = false;   // LS 4 zu 1 
                        V_AB_4_2_3.IsEnabled = false;   // LS 4 zu 2
                        V_AB_4_3_4.IsEnabled = false;   // LS 4 zu 3
                        V_AB_4_3_5.IsEnabled = false;   // LS 4 zu 5

                        V_AB_5_1_2.IsEnabled = false;   // LS 5 zu 1
                        V_AB_5_2_3.IsEnabled = false;   // LS 5 zu 2
                        V_AB_5_3_4.IsEnabled = false;   // LS 5 zu 3
                        V_AB_5_3_5.IsEnabled = false;   // LS 5 zu 4 (Ggf.)

                        #endregion
                    }
                }
                catch (Exception ex)
                {
                    // As in the first section, only the message is passed to DebugOutput. The
                    // remaining assignments of this section are skipped, and the method returns
                    // normally.
                    DebugOutput(ex.Message);
                }
                #endregion
            }
        }

        #endregion
    }
}
