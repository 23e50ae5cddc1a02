/*
 * Marks the factory default of each device parameter on the settings pages by showing small marker
 * controls and by putting " *" after combo box entries. The method always runs on the UI thread:
 * when it is called from any other thread, it sends itself to the window's Dispatcher. The method
 * has two independent blocks, a service one and a customer one. Each block runs only when its
 * login flag and its config-loaded flag are both true. Each block first hides every marker and
 * strips old asterisks. It then walks its own parameter list and, by parameter name and Factory
 * value, shows the matching marker. PARAM_ID picks which set of control variants is touched.
 */
using System.Windows;
using System.Windows.Controls;
using System.Threading;


namespace KWL_45_MIVIREN
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Rebuilds every factory-default marker from the current parameter lists. Calling it more
        /// than once is harmless, because each block resets its markers and combo texts before it
        /// applies the list again. If neither login/config pair is true, the method changes
        /// nothing, and the markers keep whatever state they had before.
        /// </summary>
        internal void Factory_Update()
        {
            // WPF controls can only be touched by the thread that owns them, and their
            // Dispatcher's thread is that owner. Comparing managed thread IDs tells whether this
            // call came from a worker thread, for example a communication callback, rather than
            // from the UI thread.
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                // The delegate wraps this same method, so the UI thread re-enters Factory_Update
                // from the top. On that pass the thread check fails, and the method goes on into
                // the body.
                Factory_Update_Callback d = new Factory_Update_Callback(Factory_Update);
                // Dispatcher.Invoke is synchronous: the calling thread blocks until the UI thread
                // has finished the whole update. The null argument array fits the parameterless
                // delegate.
                Dispatcher.Invoke(d, null);
                // This return stops the worker thread from running the body itself. Without it,
                // every control access below would run on the wrong thread, and WPF would throw
                // for cross-thread access after the marshalled call had already finished.
                return;
            }

            #region Service
            // The service block needs both the service login flag and the service config flag. It
            // reads parameter.ParameterListService and touches only controls whose names end in
            // _Service. It runs on its own, separately from the customer block further down.
            if (AnmeldungService == true && ConfigLoadedService == true)
            {
                // Reset pass: every marker that a case below may show is first set to Hidden. A
                // Factory value that changed since the last call therefore leaves no stale marker
                // behind. Hidden keeps each marker's layout slot, so the surrounding controls do
                // not shift.
                P007_Alle_Factory_Service.Visibility = Visibility.Hidden;
                P007_Zuluft_Factory_Service.Visibility = Visibility.Hidden;
                P008_LS0_Factory_Service.Visibility = Visibility.Hidden;
                P008_LS5_Factory_Service.Visibility = Visibility.Hidden;
                P008_Querluft_Factory_Service.Visibility = Visibility.Hidden;
                P008_Zuluft_Factory_Service.Visibility = Visibility.Hidden;
                // The Abluft option of P008 is reset only when PARAM_ID is exactly 5. Its show
                // case below is gated on the same test, so for every other ID this control is
                // never written here.
                if (PARAM_ID == 5)
                {
                    P008_Abluft_Factory_Service.Visibility = Visibility.Hidden;
                }
                // The FKT_EXTERN markers for both control variants are hidden for every PARAM_ID.
                // This includes the NormalbetSensor marker, which the switch shows only when
                // PARAM_ID is 13 or more.
                FKT_EXTERN_LS0_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                FKT_EXTERN_LS5_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                FKT_EXTERN_Normalbetrieb_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                FKT_EXTERN_Zuluft_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                FKT_EXTERN_Abluft_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                FKT_EXTERN_NormalbetSensor_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                P009_LS0_aktiv_Factory_Service.Visibility = Visibility.Hidden;
                P009_LS0_nicht_aktiv_Factory_Service.Visibility = Visibility.Hidden;
                LS_STUFE_MIN_LS0_aktiv_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                LS_STUFE_MIN_LS0_nicht_aktiv_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                // The P040 and FILTER_INTERVALL markers use option values 3, 6, 9 and 12, not
                // sequential indexes. The switch compares Factory against those same numbers.
                P040_12_Factory_Service.Visibility = Visibility.Hidden;
                P040_3_Factory_Service.Visibility = Visibility.Hidden;
                P040_6_Factory_Service.Visibility = Visibility.Hidden;
                P040_9_Factory_Service.Visibility = Visibility.Hidden;
                FILTER_INTERVALL_12_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                FILTER_INTERVALL_3_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                FILTER_INTERVALL_6_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                FILTER_INTERVALL_9_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                P050_1_1_Factory_Service.Visibility = Visibility.Hidden;
                P050_1_2_Factory_Service.Visibility = Visibility.Hidden;
                P050_2_3_Factory_Service.Visibility = Visibility.Hidden;
                P050_3_4_Factory_Service.Visibility = Visibility.Hidden;
                P050_3_5_Factory_Service.Visibility = Visibility.Hidden;
                // The order of these tests matters. The equality test for 3 must come first,
                // because 3 is also below 10. ID 3 therefore uses the four single-choice P102
                // markers, while other IDs below 10 use the bit-flag P102...2 markers.
                if (PARAM_ID == 3)
                {
                    P102_Aktiv_Factory_Service.Visibility = Visibility.Hidden;
                    P102_Querluft_Factory_Service.Visibility = Visibility.Hidden;
                    P102_WRG_Factory_Service.Visibility = Visibility.Hidden;
                    P102_Zuluft_Factory_Service.Visibility = Visibility.Hidden;
                }
                else if (PARAM_ID < 10)
                {
                    // These four bit-flag markers are reset only for IDs below 10, other than 3.
                    // The P102 switch case also writes both Visible and Hidden for each bit, so
                    // the final state follows the list whenever a P102 entry is present.
                    P102_Querluft2_Factory_Service.Visibility = Visibility.Hidden;
                    P102_WRG2_Factory_Service.Visibility = Visibility.Hidden;
                    P102_Zuluft2_Factory_Service.Visibility = Visibility.Hidden;
                    P102_Abluft2_Factory_Service.Visibility = Visibility.Hidden;
                }
                else if (PARAM_ID >= 10)
                {
                    // For IDs of 10 and up, only the Normalbetrieb, Zuluft and Abluft markers of
                    // the PAR_BA pair are reset here. The WRG markers get their state only from
                    // the bit-flag cases below, which set Visible or Hidden for every bit.
                    PAR_BA_AKTIV_Normalbetrieb_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                    PAR_BA_AKTIV_Zuluft_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                    PAR_BA_AKTIV_Abluft_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                    PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                    PAR_BA_SENSORGEFUEHRT_Zuluft_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                    PAR_BA_SENSORGEFUEHRT_Abluft_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                }
                // The P106 markers use Collapsed rather than Hidden, so they take no layout space
                // while they are not shown. The P106 case below turns the one matching Factory
                // back to Visible.
                P106_1_Factory_Service.Visibility = Visibility.Collapsed;
                P106_2_Factory_Service.Visibility = Visibility.Collapsed;
                P106_3_Factory_Service.Visibility = Visibility.Collapsed;
                P106_4_Factory_Service.Visibility = Visibility.Collapsed;
                P106_5_Factory_Service.Visibility = Visibility.Collapsed;
                LED_HELLIGKEIT_1_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                LED_HELLIGKEIT_2_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                LED_HELLIGKEIT_3_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                LED_HELLIGKEIT_4_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                LED_HELLIGKEIT_5_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                // P107 is first set to Hidden here and later set to Collapsed in the same pass.
                // The later assignment is the one that holds, so the marker ends up Collapsed
                // until the P107 case shows it.
                P107_Factory_Service.Visibility = Visibility.Hidden;
                LED_DAUER0_ZEIT1_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_0_Factory_Service.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_1_Factory_Service.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_2_Factory_Service.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_3_Factory_Service.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_4_Factory_Service.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_5_Factory_Service.Visibility = Visibility.Hidden;
                PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_Service.Visibility = Visibility.Hidden;
                PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_Service.Visibility = Visibility.Hidden;
                P107_Factory_Service.Visibility = Visibility.Collapsed;
                PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_0_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_1_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_2_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_3_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_SENSOR_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                // SENSOR_TYP and SENSOR_STOPPZEIT_FTF markers exist in a variant ending in KWL42
                // and one ending in KWL70. Both variants are hidden every time. The switch then
                // shows only the variant that matches PARAM_ID: below 13 or 13 and up.
                SENSOR_TYP_0_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                SENSOR_TYP_1_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                SENSOR_TYP_2_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                SENSOR_TYP_0_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                SENSOR_TYP_1_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                SENSOR_TYP_2_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                // These three PAR_SENSOR_AKTIV markers are hidden unconditionally in the service
                // block. Their switch case later sets each one from its own bit.
                SENSOR_Int_FTF_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                SENSOR_Opt_Ext_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                SENSOR_Opt_Int_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_0_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_1_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_2_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_3_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_4_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_5_Factory_Service_KWL42.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_0_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_1_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_2_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_3_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_4_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_5_Factory_Service_KWL70.Visibility = Visibility.Hidden;
                // Before new asterisks go on, the old ones are stripped from all three P200 combo
                // boxes of the active variant. Without this step, every call would add one more "
                // *" to the factory entry. IDs below 10 use the plain boxes; all other IDs use the
                // KWL42 boxes.
                if (PARAM_ID < 10)
                {
                    foreach (ComboBoxItem cbi in P200_1_Service.Items)
                    {
                        // Replace removes every occurrence of " *" in the item text, not only a
                        // trailing one. ToString is called without a null check, so every item
                        // here needs non-null Content.
                        cbi.Content = cbi.Content.ToString().Replace(" *", "");
                    }
                    foreach (ComboBoxItem cbi in P200_2_Service.Items)
                    {
                        cbi.Content = cbi.Content.ToString().Replace(" *", "");
                    }
                    foreach (ComboBoxItem cbi in P200_3_Service.Items)
                    {
                        cbi.Content = cbi.Content.ToString().Replace(" *", "");
                    }
                }
                else
                {
                    // From 10 upward, the KWL42 combo boxes are cleaned instead. The P200 cases
                    // below use the same split at 10, so the asterisk is always added to the set
                    // of boxes that was just cleaned.
                    foreach (ComboBoxItem cbi in P200_1_Service_KWL42.Items)
                    {
                        cbi.Content = cbi.Content.ToString().Replace(" *", "");
                    }
                    foreach (ComboBoxItem cbi in P200_2_Service_KWL42.Items)
                    {
                        cbi.Content = cbi.Content.ToString().Replace(" *", "");
                    }
                    foreach (ComboBoxItem cbi in P200_3_Service_KWL42.Items)
                    {
                        cbi.Content = cbi.Content.ToString().Replace(" *", "");
                    }
                }
                // Each entry gives a parameter Name and its Factory value. Entries whose name has
                // no case are skipped. If a name appears twice, the equality cases show the
                // markers for both values, while the bit-flag cases keep the last entry's bits.
                foreach (var param in parameter.ParameterListService)
                {
                    // The cases use three schemes. In the first, Factory equals an option number
                    // and shows exactly one marker. In the second, Factory is a bit mask and every
                    // bit sets one marker on or off. In the third, Factory is a 1-based combo
                    // index, possibly packed in nibbles, and that entry gets " *".
                    switch (param.Name)
                    {
                        // P007 is a two-way choice: 1 shows the Alle marker and 0 shows the Zuluft
                        // marker. Any other value leaves both markers hidden after the reset.
                        case "P007":
                            if (param.Factory == 1) { P007_Alle_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 0) { P007_Zuluft_Factory_Service.Visibility = Visibility.Visible; }
                            break;
                        case "P008":
                            // P008 option numbers run from 1 to 4 for Querluft, Zuluft, LS0 and
                            // LS5. Values outside those, such as 0, show no marker.
                            if (param.Factory == 1) { P008_Querluft_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 2) { P008_Zuluft_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 3) { P008_LS0_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 4) { P008_LS5_Factory_Service.Visibility = Visibility.Visible; }
                            // Option 5, Abluft, counts only on devices whose PARAM_ID is 5. On any
                            // other ID, a Factory of 5 shows nothing.
                            if (param.Factory == 5 && PARAM_ID == 5) { P008_Abluft_Factory_Service.Visibility = Visibility.Visible; }
                            break;
                        case "FKT_EXTERN":
                            // FKT_EXTERN uses the same 1 to 5 numbering for the KWL42 markers:
                            // Normalbetrieb, Zuluft, LS0, LS5 and Abluft. Each Factory value
                            // matches at most one test.
                            if (param.Factory == 1) { FKT_EXTERN_Normalbetrieb_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 2) { FKT_EXTERN_Zuluft_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 3) { FKT_EXTERN_LS0_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 4) { FKT_EXTERN_LS5_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 5) { FKT_EXTERN_Abluft_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            // Option 6 shows its marker only when PARAM_ID is 13 or more. Below
                            // that, a Factory of 6 leaves every FKT_EXTERN marker hidden.
                            if ((PARAM_ID >= 13) && (param.Factory == 6)) { FKT_EXTERN_NormalbetSensor_Factory_Service_KWL70.Visibility = Visibility.Visible; }
                            break;
                        case "P009":
                            // The values here are inverted compared with the marker names: Factory
                            // 1 marks "LS0 nicht aktiv" and Factory 0 marks "LS0 aktiv".
                            if (param.Factory == 1) { P009_LS0_nicht_aktiv_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 0) { P009_LS0_aktiv_Factory_Service.Visibility = Visibility.Visible; }
                            break;
                        case "LS_STUFE_MIN":
                            // LS_STUFE_MIN uses the same inverted 1/0 pairing as P009, but for the
                            // KWL42 marker pair.
                            if (param.Factory == 1) { LS_STUFE_MIN_LS0_nicht_aktiv_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 0) { LS_STUFE_MIN_LS0_aktiv_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            break;
                        case "P050":
                            // The P050 markers are numbered by option value 1 to 5, while the
                            // digit pairs in the control names do not follow one pattern. Value 3,
                            // for example, shows P050_2_3.
                            if (param.Factory == 1) { P050_1_1_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 2) { P050_1_2_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 3) { P050_2_3_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 4) { P050_3_4_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 5) { P050_3_5_Factory_Service.Visibility = Visibility.Visible; }
                            break;
                        case "P040":
                            // P040 matches the interval values 3, 6, 9 and 12 directly, so a
                            // Factory of 6 shows P040_6. Any other number, such as 4, shows none
                            // of them.
                            if (param.Factory == 3) { P040_3_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 6) { P040_6_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 9) { P040_9_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 12) { P040_12_Factory_Service.Visibility = Visibility.Visible; }
                            break;
                        case "FILTER_INTERVALL":
                            // FILTER_INTERVALL uses the same four values as P040, but it drives
                            // the KWL42 markers.
                            if (param.Factory == 3) { FILTER_INTERVALL_3_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 6) { FILTER_INTERVALL_6_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 9) { FILTER_INTERVALL_9_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 12) { FILTER_INTERVALL_12_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            break;
                        case "P102":
                            // For ID 3, P102 is a single choice from 0 to 3: Aktiv, WRG, Querluft,
                            // Zuluft. This path comes first for the same reason as in the reset
                            // pass above.
                            if (PARAM_ID == 3)
                            {
                                if (param.Factory == 0) { P102_Aktiv_Factory_Service.Visibility = Visibility.Visible; }
                                if (param.Factory == 1) { P102_WRG_Factory_Service.Visibility = Visibility.Visible; }
                                if (param.Factory == 2) { P102_Querluft_Factory_Service.Visibility = Visibility.Visible; }
                                if (param.Factory == 3) { P102_Zuluft_Factory_Service.Visibility = Visibility.Visible; }
                            }
                            else if (PARAM_ID < 10)
                            {
                                // For other IDs below 10, P102 is a bit mask. Bit 0x01 stands for
                                // WRG2, 0x02 for Querluft2, 0x04 for Zuluft2 and 0x08 for Abluft2.
                                // For example, Factory 0x05 shows WRG2 and Zuluft2 and hides
                                // Querluft2 and Abluft2. IDs of 10 and up take neither branch.
                                if ((param.Factory & 0x01) == 0x01) { P102_WRG2_Factory_Service.Visibility = Visibility.Visible; } else { P102_WRG2_Factory_Service.Visibility = Visibility.Hidden; }
                                if ((param.Factory & 0x02) == 0x02) { P102_Querluft2_Factory_Service.Visibility = Visibility.Visible; } else { P102_Querluft2_Factory_Service.Visibility = Visibility.Hidden; }
                                if ((param.Factory & 0x04) == 0x04) { P102_Zuluft2_Factory_Service.Visibility = Visibility.Visible; } else { P102_Zuluft2_Factory_Service.Visibility = Visibility.Hidden; }
                                if ((param.Factory & 0x08) == 0x08) { P102_Abluft2_Factory_Service.Visibility = Visibility.Visible; } else { P102_Abluft2_Factory_Service.Visibility = Visibility.Hidden; }
                            }
                            break;
                        case "PAR_BA_AKTIV":
                            // PAR_BA_AKTIV uses the same four-bit layout, but for the KWL42
                            // markers: 0x01 WRG, 0x02 Normalbetrieb, 0x04 Zuluft, 0x08 Abluft.
                            // Because every bit sets Visible or Hidden, the WRG markers that the
                            // reset pass skipped still get a state here.
                            if ((param.Factory & 0x01) == 0x01) { PAR_BA_AKTIV_WRG_Factory_Service_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_AKTIV_WRG_Factory_Service_KWL42.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x02) == 0x02) { PAR_BA_AKTIV_Normalbetrieb_Factory_Service_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_AKTIV_Normalbetrieb_Factory_Service_KWL42.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x04) == 0x04) { PAR_BA_AKTIV_Zuluft_Factory_Service_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_AKTIV_Zuluft_Factory_Service_KWL42.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x08) == 0x08) { PAR_BA_AKTIV_Abluft_Factory_Service_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_AKTIV_Abluft_Factory_Service_KWL42.Visibility = Visibility.Hidden; }
                            break;
                        case "PAR_BA_SENSORGEFUEHRT":
                            // PAR_BA_SENSORGEFUEHRT reads its bits in the same way as
                            // PAR_BA_AKTIV. For example, Factory 0x0A shows Normalbetrieb and
                            // Abluft and hides WRG and Zuluft.
                            if ((param.Factory & 0x01) == 0x01) { PAR_BA_SENSORGEFUEHRT_WRG_Factory_Service_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_SENSORGEFUEHRT_WRG_Factory_Service_KWL42.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x02) == 0x02) { PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Factory_Service_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Factory_Service_KWL42.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x04) == 0x04) { PAR_BA_SENSORGEFUEHRT_Zuluft_Factory_Service_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_SENSORGEFUEHRT_Zuluft_Factory_Service_KWL42.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x08) == 0x08) { PAR_BA_SENSORGEFUEHRT_Abluft_Factory_Service_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_SENSORGEFUEHRT_Abluft_Factory_Service_KWL42.Visibility = Visibility.Hidden; }
                            break;
                        case "P106":
                            // A Factory value from 1 to 5 makes the matching P106 marker Visible
                            // again after the reset collapsed all of them.
                            if (param.Factory == 1) { P106_1_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 2) { P106_2_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 3) { P106_3_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 4) { P106_4_Factory_Service.Visibility = Visibility.Visible; }
                            if (param.Factory == 5) { P106_5_Factory_Service.Visibility = Visibility.Visible; }
                            break;
                        case "LED_HELLIGKEIT":
                            // LED_HELLIGKEIT levels 1 to 5 map one-to-one onto the five KWL42
                            // markers. A level of 0, or a level above 5, marks nothing.
                            if (param.Factory == 1) { LED_HELLIGKEIT_1_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 2) { LED_HELLIGKEIT_2_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 3) { LED_HELLIGKEIT_3_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 4) { LED_HELLIGKEIT_4_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 5) { LED_HELLIGKEIT_5_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            break;
                        case "P107":
                            // P107 has a single marker, shown only when Factory is 0. Any other
                            // value leaves it Collapsed.
                            if (param.Factory == 0) { P107_Factory_Service.Visibility = Visibility.Visible; }
                            break;
                        case "LED_DAUER0_ZEIT1":
                            // LED_DAUER0_ZEIT1 also has a single marker, shown only when Factory
                            // is 0.
                            if (param.Factory == 0) { LED_DAUER0_ZEIT1_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            break;
                        case "PAR_EXT_STUFE":
                            // Below ID 10, external-stage values 0 to 5 each mark one of six plain
                            // markers. Every test also checks the ID, so no value can show a
                            // marker from the wrong variant.
                            if ((PARAM_ID < 10) && (param.Factory == 0)) { PAR_EXT_STUFE_0_Factory_Service.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 10) && (param.Factory == 1)) { PAR_EXT_STUFE_1_Factory_Service.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 10) && (param.Factory == 2)) { PAR_EXT_STUFE_2_Factory_Service.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 10) && (param.Factory == 3)) { PAR_EXT_STUFE_3_Factory_Service.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 10) && (param.Factory == 4)) { PAR_EXT_STUFE_4_Factory_Service.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 10) && (param.Factory == 5)) { PAR_EXT_STUFE_5_Factory_Service.Visibility = Visibility.Visible; }
                            // From ID 10 on, only values 0 to 3 and 6 have markers. Factory 6
                            // shows the SENSOR marker, while 4 and 5 show nothing.
                            if ((PARAM_ID >= 10) && (param.Factory == 0)) { PAR_EXT_STUFE_0_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 10) && (param.Factory == 1)) { PAR_EXT_STUFE_1_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 10) && (param.Factory == 2)) { PAR_EXT_STUFE_2_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 10) && (param.Factory == 3)) { PAR_EXT_STUFE_3_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 10) && (param.Factory == 6)) { PAR_EXT_STUFE_SENSOR_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            break;
                        case "SENSOR_TYP":
                            // Below ID 13, SENSOR_TYP values 0, 1 and 2 show the KWL42 markers
                            // that carry the same digit.
                            if ((PARAM_ID < 13) && (param.Factory == 0)) { SENSOR_TYP_0_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 1)) { SENSOR_TYP_1_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 2)) { SENSOR_TYP_2_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            // From ID 13 on, the numbering is shifted. Factory 0 shows TYP_1,
                            // Factory 1 shows TYP_2 and Factory 3 shows TYP_0, while Factory 2
                            // shows no marker.
                            if ((PARAM_ID >= 13) && (param.Factory == 0)) { SENSOR_TYP_1_Factory_Service_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 1)) { SENSOR_TYP_2_Factory_Service_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 3)) { SENSOR_TYP_0_Factory_Service_KWL70.Visibility = Visibility.Visible; }
                            break;
                        case "PAR_SENSOR_AKTIV":
                            // PAR_SENSOR_AKTIV has three independent bits: 0x01 internal FTF, 0x02
                            // optional external and 0x04 optional internal. For example, Factory 3
                            // shows the first two markers and hides the third.
                            if ((param.Factory & 0x01) == 0x01) { SENSOR_Int_FTF_Factory_Service_KWL70.Visibility = Visibility.Visible; } else { SENSOR_Int_FTF_Factory_Service_KWL70.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x02) == 0x02) { SENSOR_Opt_Ext_Factory_Service_KWL70.Visibility = Visibility.Visible; } else { SENSOR_Opt_Ext_Factory_Service_KWL70.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x04) == 0x04) { SENSOR_Opt_Int_Factory_Service_KWL70.Visibility = Visibility.Visible; } else { SENSOR_Opt_Int_Factory_Service_KWL70.Visibility = Visibility.Hidden; }
                            break;
                        case "SENSOR_STOPPZEIT_FTF":
                            // SENSOR_STOPPZEIT_FTF values 0 to 5 pick one of six markers. The ID
                            // decides between the KWL42 set (below 13) and the KWL70 set (13 and
                            // up).
                            if ((PARAM_ID < 13) && (param.Factory == 0)) { SENSOR_STOPPZEIT_FTF_0_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 1)) { SENSOR_STOPPZEIT_FTF_1_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 2)) { SENSOR_STOPPZEIT_FTF_2_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 3)) { SENSOR_STOPPZEIT_FTF_3_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 4)) { SENSOR_STOPPZEIT_FTF_4_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 5)) { SENSOR_STOPPZEIT_FTF_5_Factory_Service_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 0)) { SENSOR_STOPPZEIT_FTF_0_Factory_Service_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 1)) { SENSOR_STOPPZEIT_FTF_1_Factory_Service_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 2)) { SENSOR_STOPPZEIT_FTF_2_Factory_Service_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 3)) { SENSOR_STOPPZEIT_FTF_3_Factory_Service_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 4)) { SENSOR_STOPPZEIT_FTF_4_Factory_Service_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 5)) { SENSOR_STOPPZEIT_FTF_5_Factory_Service_KWL70.Visibility = Visibility.Visible; }
                            break;
                        case "PAR_SCHLUMMER_PARTY_AKTIV":
                            // PAR_SCHLUMMER_PARTY_AKTIV is a two-bit mask. Bit 0x01 drives the _0
                            // marker and bit 0x02 drives the _1 marker, in the plain set below ID
                            // 10 and in the KWL42 set otherwise.
                            if (PARAM_ID < 10)
                            {
                                if ((param.Factory & 0x01) == 0x01) { PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_Service.Visibility = Visibility.Visible; } else { PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_Service.Visibility = Visibility.Hidden;}
                                if ((param.Factory & 0x02) == 0x02) { PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_Service.Visibility = Visibility.Visible; } else { PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_Service.Visibility = Visibility.Hidden;}
                            }
                            else if (PARAM_ID >= 10)
                            {
                                if ((param.Factory & 0x01) == 0x01) { PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_Service_KWL42.Visibility = Visibility.Visible; } else { PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_Service_KWL42.Visibility = Visibility.Hidden;}
                                if ((param.Factory & 0x02) == 0x02) { PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_Service_KWL42.Visibility = Visibility.Visible; } else { PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_Service_KWL42.Visibility = Visibility.Hidden;}
                            }
                            break;
                        case "P200_1":
                            if (PARAM_ID < 10)
                            {
                                // Factory is a 1-based position in the combo box, so 1 marks the
                                // first item, at index 0. In this block the index is used without
                                // a range check, so Factory must lie between 1 and the box's item
                                // count for GetItemAt to return an item.
                                ComboBoxItem cbi = (ComboBoxItem)P200_1_Service.Items.GetItemAt(param.Factory-1);
                                // The null-conditional means that an item with null Content gets
                                // just " *" as its text. The strip loop at the top relies on this
                                // exact suffix to undo the mark on the next call.
                                cbi.Content = cbi.Content?.ToString() + " *";
                            }
                            else if (PARAM_ID >= 10)
                            {
                                ComboBoxItem cbi = (ComboBoxItem)P200_1_Service_KWL42.Items.GetItemAt(param.Factory - 1);
                                cbi.Content = cbi.Content?.ToString() + " *";
                            }
                            break;
                        case "P200_2":
                            if (PARAM_ID < 10)
                            {
                                // P200_2 and P200_3 work like P200_1, but on the second and third
                                // combo box of the variant that the ID chooses.
                                ComboBoxItem cbi = (ComboBoxItem)P200_2_Service.Items.GetItemAt(param.Factory - 1);
                                cbi.Content = cbi.Content?.ToString() + " *";
                            }
                            else
                            {
                                ComboBoxItem cbi = (ComboBoxItem)P200_2_Service_KWL42.Items.GetItemAt(param.Factory - 1);
                                cbi.Content = cbi.Content?.ToString() + " *";
                            }
                            break;
                        case "P200_3":
                            if (PARAM_ID < 10)
                            {
                                ComboBoxItem cbi = (ComboBoxItem)P200_3_Service.Items.GetItemAt(param.Factory - 1);
                                cbi.Content = cbi.Content?.ToString() + " *";
                            }
                            else
                            {
                                ComboBoxItem cbi = (ComboBoxItem)P200_3_Service_KWL42.Items.GetItemAt(param.Factory - 1);
                                cbi.Content = cbi.Content?.ToString() + " *";
                            }
                            break;
                        case "P200_2_1":
                            if (PARAM_ID < 10)
                            {
                                // P200_2_1 packs two 1-based indexes into one value. The low
                                // nibble selects the item in box 1 and the high nibble the item in
                                // box 2. For example, Factory 0x23 gives 3 & 15 = 3, marking the
                                // third item of box 1.
                                ComboBoxItem cbi = (ComboBoxItem)P200_1_Service.Items.GetItemAt((param.Factory & 0x0F) - 1);
                                cbi.Content = cbi.Content?.ToString() + " *";
                                // Shifting right by 4 extracts the high nibble: 0x23 >> 4 = 2,
                                // which marks the second item of P200_2.
                                cbi = (ComboBoxItem)P200_2_Service.Items.GetItemAt((param.Factory >> 4) - 1);
                                cbi.Content = cbi.Content?.ToString() + " *";
                            }
                            else
                            {
                                ComboBoxItem cbi = (ComboBoxItem)P200_1_Service_KWL42.Items.GetItemAt((param.Factory & 0x0F) - 1);
                                cbi.Content = cbi.Content?.ToString() + " *";
                                cbi = (ComboBoxItem)P200_2_Service_KWL42.Items.GetItemAt((param.Factory >> 4) - 1);
                                cbi.Content = cbi.Content?.ToString() + " *";
                            }
                            break;
                        case "P200_x_3":
                            if (PARAM_ID < 10)
                            {
                                // P200_x_3 takes only the low nibble, as an index into box 3; any
                                // higher bits are ignored. For example, 0x14 marks the fourth
                                // item.
                                ComboBoxItem cbi = (ComboBoxItem)P200_3_Service.Items.GetItemAt((param.Factory & 0x0F) - 1);
                                cbi.Content = cbi.Content?.ToString() + " *";
                            }
                            else
                            {
                                ComboBoxItem cbi = (ComboBoxItem)P200_3_Service_KWL42.Items.GetItemAt((param.Factory & 0x0F) - 1);
                                cbi.Content = cbi.Content?.ToString() + " *";
                            }
                            break;
                        // Any parameter name without a case, for example a plain value setting,
                        // has no factory marker and is skipped.
                        default:
                            break;
                    }
                }
            }
            #endregion Service

            #region Customer
            // The customer block mirrors the service block. It requires the customer login and
            // config flags, reads parameter.ParameterList, and writes the controls without the
            // _Service suffix. If both pairs of flags are true, both blocks run in one call.
            if (AnmeldungCustomer == true && ConfigLoaded == true)
            {
                // This reset pass mirrors the service reset for the customer-page markers, so
                // values from an earlier load do not stay visible.
                P007_Alle_Factory.Visibility = Visibility.Hidden;
                P007_Zuluft_Factory.Visibility = Visibility.Hidden;
                P008_LS0_Factory.Visibility = Visibility.Hidden;
                P008_LS5_Factory.Visibility = Visibility.Hidden;
                P008_Querluft_Factory.Visibility = Visibility.Hidden;
                P008_Zuluft_Factory.Visibility = Visibility.Hidden;
                if (PARAM_ID == 5)
                {
                    P008_Abluft_Factory.Visibility = Visibility.Hidden;
                }
                // The two P009 markers are hidden at this point and again a few steps later.
                // Setting Hidden twice has the same effect as setting it once.
                P009_LS0_aktiv_Factory.Visibility = Visibility.Hidden;
                P009_LS0_nicht_aktiv_Factory.Visibility = Visibility.Hidden;
                FKT_EXTERN_LS0_Factory_KWL42.Visibility = Visibility.Hidden;
                FKT_EXTERN_LS5_Factory_KWL42.Visibility = Visibility.Hidden;
                FKT_EXTERN_Normalbetrieb_Factory_KWL42.Visibility = Visibility.Hidden;
                FKT_EXTERN_Zuluft_Factory_KWL42.Visibility = Visibility.Hidden;
                FKT_EXTERN_Abluft_Factory_KWL42.Visibility = Visibility.Hidden;
                FKT_EXTERN_NormalbetSensor_Factory_KWL70.Visibility = Visibility.Hidden;
                P009_LS0_aktiv_Factory.Visibility = Visibility.Hidden;
                P009_LS0_nicht_aktiv_Factory.Visibility = Visibility.Hidden;
                LS_STUFE_MIN_LS0_aktiv_Factory_KWL42.Visibility = Visibility.Hidden;
                LS_STUFE_MIN_LS0_nicht_aktiv_Factory_KWL42.Visibility = Visibility.Hidden;
                P040_12_Factory.Visibility = Visibility.Hidden;
                P040_3_Factory.Visibility = Visibility.Hidden;
                P040_6_Factory.Visibility = Visibility.Hidden;
                P040_9_Factory.Visibility = Visibility.Hidden;
                FILTER_INTERVALL_12_Factory_KWL42.Visibility = Visibility.Hidden;
                FILTER_INTERVALL_3_Factory_KWL42.Visibility = Visibility.Hidden;
                FILTER_INTERVALL_6_Factory_KWL42.Visibility = Visibility.Hidden;
                FILTER_INTERVALL_9_Factory_KWL42.Visibility = Visibility.Hidden;
                P050_1_1_Factory.Visibility = Visibility.Hidden;
                P050_1_2_Factory.Visibility = Visibility.Hidden;
                P050_2_3_Factory.Visibility = Visibility.Hidden;
                P050_3_4_Factory.Visibility = Visibility.Hidden;
                P050_3_5_Factory.Visibility = Visibility.Hidden;
                if (PARAM_ID == 3)
                {
                    P102_Aktiv_Factory.Visibility = Visibility.Hidden;
                    P102_Querluft_Factory.Visibility = Visibility.Hidden;
                    P102_WRG_Factory.Visibility = Visibility.Hidden;
                    P102_Zuluft_Factory.Visibility = Visibility.Hidden;
                }
                else if (PARAM_ID < 10)
                {
                    P102_Querluft2_Factory.Visibility = Visibility.Hidden;
                    P102_WRG2_Factory.Visibility = Visibility.Hidden;
                    P102_Zuluft2_Factory.Visibility = Visibility.Hidden;
                    P102_Abluft2_Factory.Visibility = Visibility.Hidden;
                }
                else if (PARAM_ID >= 10)
                {
                    PAR_BA_AKTIV_Normalbetrieb_Factory_KWL42.Visibility = Visibility.Hidden;
                    PAR_BA_AKTIV_Zuluft_Factory_KWL42.Visibility = Visibility.Hidden;
                    PAR_BA_AKTIV_Abluft_Factory_KWL42.Visibility = Visibility.Hidden;
                    PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Factory_KWL42.Visibility = Visibility.Hidden;
                    PAR_BA_SENSORGEFUEHRT_Zuluft_Factory_KWL42.Visibility = Visibility.Hidden;
                    PAR_BA_SENSORGEFUEHRT_Abluft_Factory_KWL42.Visibility = Visibility.Hidden;
                    // In this block, the three PAR_SENSOR_AKTIV markers are reset only for IDs 10
                    // to 12. For 13 and up, they stay as they were until the PAR_SENSOR_AKTIV case
                    // sets each one to Visible or Hidden from its bit.
                    if (PARAM_ID < 13)
                    {
                        SENSOR_Int_FTF_Factory_KWL70.Visibility = Visibility.Hidden;
                        SENSOR_Opt_Ext_Factory_KWL70.Visibility = Visibility.Hidden;
                        SENSOR_Opt_Int_Factory_KWL70.Visibility = Visibility.Hidden;
                    }
                }
                // The customer P106 markers are Collapsed like their service counterparts, so an
                // unselected option takes no layout space.
                P106_1_Factory.Visibility = Visibility.Collapsed;
                P106_2_Factory.Visibility = Visibility.Collapsed;
                P106_3_Factory.Visibility = Visibility.Collapsed;
                P106_4_Factory.Visibility = Visibility.Collapsed;
                P106_5_Factory.Visibility = Visibility.Collapsed;
                LED_HELLIGKEIT_1_Factory_KWL42.Visibility = Visibility.Hidden;
                LED_HELLIGKEIT_2_Factory_KWL42.Visibility = Visibility.Hidden;
                LED_HELLIGKEIT_3_Factory_KWL42.Visibility = Visibility.Hidden;
                LED_HELLIGKEIT_4_Factory_KWL42.Visibility = Visibility.Hidden;
                LED_HELLIGKEIT_5_Factory_KWL42.Visibility = Visibility.Hidden;
                P107_Factory.Visibility = Visibility.Collapsed;
                LED_DAUER0_ZEIT1_Factory_KWL42.Visibility = Visibility.Hidden;
                // On the customer page only external stages 0 to 3 have plain markers, so only
                // those four are reset. The matching case below tests no other values.
                PAR_EXT_STUFE_0_Factory.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_1_Factory.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_2_Factory.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_3_Factory.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_0_Factory_KWL42.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_1_Factory_KWL42.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_2_Factory_KWL42.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_3_Factory_KWL42.Visibility = Visibility.Hidden;
                PAR_EXT_STUFE_SENSOR_Factory_KWL42.Visibility = Visibility.Hidden;
                SENSOR_TYP_0_Factory_KWL42.Visibility = Visibility.Hidden;
                SENSOR_TYP_1_Factory_KWL42.Visibility = Visibility.Hidden;
                SENSOR_TYP_2_Factory_KWL42.Visibility = Visibility.Hidden;
                SENSOR_TYP_0_Factory_KWL70.Visibility = Visibility.Hidden;
                SENSOR_TYP_1_Factory_KWL70.Visibility = Visibility.Hidden;
                SENSOR_TYP_2_Factory_KWL70.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_0_Factory_KWL42.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_1_Factory_KWL42.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_2_Factory_KWL42.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_3_Factory_KWL42.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_4_Factory_KWL42.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_5_Factory_KWL42.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_0_Factory_KWL70.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_1_Factory_KWL70.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_2_Factory_KWL70.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_3_Factory_KWL70.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_4_Factory_KWL70.Visibility = Visibility.Hidden;
                SENSOR_STOPPZEIT_FTF_5_Factory_KWL70.Visibility = Visibility.Hidden;
                PAR_SCHLUMMER_PARTY_AKTIV_0_Factory.Visibility = Visibility.Hidden;
                PAR_SCHLUMMER_PARTY_AKTIV_1_Factory.Visibility = Visibility.Hidden;
                PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_KWL42.Visibility = Visibility.Hidden;
                PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_KWL42.Visibility = Visibility.Hidden;
                // The asterisk cleanup for the customer combo boxes. Every item's Content must be
                // non-null here, and the same split at ID 10 as in the P200 cases picks the plain
                // or the KWL42 boxes.
                if (PARAM_ID < 10)
                {
                    foreach (ComboBoxItem cbi in P200_1.Items)
                    {
                        cbi.Content = cbi.Content.ToString().Replace(" *", "");
                    }
                    foreach (ComboBoxItem cbi in P200_2.Items)
                    {
                        cbi.Content = cbi.Content.ToString().Replace(" *", "");
                    }
                    foreach (ComboBoxItem cbi in P200_3.Items)
                    {
                        cbi.Content = cbi.Content.ToString().Replace(" *", "");
                    }
                }
                else
                {
                    foreach (ComboBoxItem cbi in P200_1_KWL42.Items)
                    {
                        cbi.Content = cbi.Content.ToString().Replace(" *", "");
                    }
                    foreach (ComboBoxItem cbi in P200_2_KWL42.Items)
                    {
                        cbi.Content = cbi.Content.ToString().Replace(" *", "");
                    }
                    foreach (ComboBoxItem cbi in P200_3_KWL42.Items)
                    {
                        cbi.Content = cbi.Content.ToString().Replace(" *", "");
                    }
                }
                // The customer list is matched with the same name cases as the service list. Names
                // without a case fall through the switch, with no default needed.
                foreach (var param in parameter.ParameterList)
                {
                    switch (param.Name)
                    {
                        case "P007":
                            if (param.Factory == 1) { P007_Alle_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 0) { P007_Zuluft_Factory.Visibility = Visibility.Visible; }
                            break;
                        case "P008":
                            if (param.Factory == 1) { P008_Querluft_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 2) { P008_Zuluft_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 3) { P008_LS0_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 4) { P008_LS5_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 5 && PARAM_ID == 5) { P008_Abluft_Factory.Visibility = Visibility.Visible; }
                            break;
                        case "FKT_EXTERN":
                            if (param.Factory == 1) { FKT_EXTERN_Normalbetrieb_Factory_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 2) { FKT_EXTERN_Zuluft_Factory_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 3) { FKT_EXTERN_LS0_Factory_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 4) { FKT_EXTERN_LS5_Factory_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 5) { FKT_EXTERN_Abluft_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 6)) { FKT_EXTERN_NormalbetSensor_Factory_KWL70.Visibility = Visibility.Visible; }
                            break;
                        case "P009":
                            if (param.Factory == 1) { P009_LS0_nicht_aktiv_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 0) { P009_LS0_aktiv_Factory.Visibility = Visibility.Visible; }
                            break;
                        case "LS_STUFE_MIN":
                            if (param.Factory == 1) { LS_STUFE_MIN_LS0_nicht_aktiv_Factory_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 0) { LS_STUFE_MIN_LS0_aktiv_Factory_KWL42.Visibility = Visibility.Visible; }
                            break;
                        case "P050":
                            if (param.Factory == 1) { P050_1_1_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 2) { P050_1_2_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 3) { P050_2_3_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 4) { P050_3_4_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 5) { P050_3_5_Factory.Visibility = Visibility.Visible; }
                            break;
                        case "P040":
                            if (param.Factory == 3) { P040_3_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 6) { P040_6_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 9) { P040_9_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 12) { P040_12_Factory.Visibility = Visibility.Visible; }
                            break;
                        case "FILTER_INTERVALL":
                            if (param.Factory == 3) { FILTER_INTERVALL_3_Factory_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 6) { FILTER_INTERVALL_6_Factory_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 9) { FILTER_INTERVALL_9_Factory_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 12) { FILTER_INTERVALL_12_Factory_KWL42.Visibility = Visibility.Visible; }
                            break;
                        case "P102":
                            if (PARAM_ID == 3)
                            {
                                if (param.Factory == 0) { P102_Aktiv_Factory.Visibility = Visibility.Visible; }
                                if (param.Factory == 1) { P102_WRG_Factory.Visibility = Visibility.Visible; }
                                if (param.Factory == 2) { P102_Querluft_Factory.Visibility = Visibility.Visible; }
                                if (param.Factory == 3) { P102_Zuluft_Factory.Visibility = Visibility.Visible; }
                            }
                            else if (PARAM_ID < 10)
                            {
                                if ((param.Factory & 0x01) == 0x01) { P102_WRG2_Factory.Visibility = Visibility.Visible; } else { P102_WRG2_Factory.Visibility = Visibility.Hidden; }
                                if ((param.Factory & 0x02) == 0x02) { P102_Querluft2_Factory.Visibility = Visibility.Visible; } else { P102_Querluft2_Factory.Visibility = Visibility.Hidden; }
                                if ((param.Factory & 0x04) == 0x04) { P102_Zuluft2_Factory.Visibility = Visibility.Visible; } else { P102_Zuluft2_Factory.Visibility = Visibility.Hidden; }
                                if ((param.Factory & 0x08) == 0x08) { P102_Abluft2_Factory.Visibility = Visibility.Visible; } else { P102_Abluft2_Factory.Visibility = Visibility.Hidden; }
                            }
                            break;
                        case "PAR_BA_AKTIV":
                            if ((param.Factory & 0x01) == 0x01) { PAR_BA_AKTIV_WRG_Factory_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_AKTIV_WRG_Factory_KWL42.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x02) == 0x02) { PAR_BA_AKTIV_Normalbetrieb_Factory_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_AKTIV_Normalbetrieb_Factory_KWL42.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x04) == 0x04) { PAR_BA_AKTIV_Zuluft_Factory_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_AKTIV_Zuluft_Factory_KWL42.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x08) == 0x08) { PAR_BA_AKTIV_Abluft_Factory_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_AKTIV_Abluft_Factory_KWL42.Visibility = Visibility.Hidden; }
                            break;
                        case "PAR_BA_SENSORGEFUEHRT":
                            if ((param.Factory & 0x01) == 0x01) { PAR_BA_SENSORGEFUEHRT_WRG_Factory_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_SENSORGEFUEHRT_WRG_Factory_KWL42.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x02) == 0x02) { PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Factory_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Factory_KWL42.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x04) == 0x04) { PAR_BA_SENSORGEFUEHRT_Zuluft_Factory_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_SENSORGEFUEHRT_Zuluft_Factory_KWL42.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x08) == 0x08) { PAR_BA_SENSORGEFUEHRT_Abluft_Factory_KWL42.Visibility = Visibility.Visible; } else { PAR_BA_SENSORGEFUEHRT_Abluft_Factory_KWL42.Visibility = Visibility.Hidden; }
                            break;
                        case "P106":
                            if (param.Factory == 1) { P106_1_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 2) { P106_2_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 3) { P106_3_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 4) { P106_4_Factory.Visibility = Visibility.Visible; }
                            if (param.Factory == 5) { P106_5_Factory.Visibility = Visibility.Visible; }
                            break;
                        case "LED_HELLIGKEIT":
                            if (param.Factory == 1) { LED_HELLIGKEIT_1_Factory_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 2) { LED_HELLIGKEIT_2_Factory_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 3) { LED_HELLIGKEIT_3_Factory_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 4) { LED_HELLIGKEIT_4_Factory_KWL42.Visibility = Visibility.Visible; }
                            if (param.Factory == 5) { LED_HELLIGKEIT_5_Factory_KWL42.Visibility = Visibility.Visible; }
                            break;
                        case "P107":
                            if (param.Factory == 0) { P107_Factory.Visibility = Visibility.Visible; }
                            break;
                        case "LED_DAUER0_ZEIT1":
                            if (param.Factory == 0) { LED_DAUER0_ZEIT1_Factory_KWL42.Visibility = Visibility.Visible; }
                            break;
                        case "PAR_EXT_STUFE":
                            // For customer IDs below 10, only values 0 to 3 mark a plain stage. A
                            // Factory of 4 or 5 leaves every marker hidden, unlike on the service
                            // page.
                            if ((PARAM_ID < 10) && (param.Factory == 0)) { PAR_EXT_STUFE_0_Factory.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 10) && (param.Factory == 1)) { PAR_EXT_STUFE_1_Factory.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 10) && (param.Factory == 2)) { PAR_EXT_STUFE_2_Factory.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 10) && (param.Factory == 3)) { PAR_EXT_STUFE_3_Factory.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 10) && (param.Factory == 0)) { PAR_EXT_STUFE_0_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 10) && (param.Factory == 1)) { PAR_EXT_STUFE_1_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 10) && (param.Factory == 2)) { PAR_EXT_STUFE_2_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 10) && (param.Factory == 3)) { PAR_EXT_STUFE_3_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 10) && (param.Factory == 6)) { PAR_EXT_STUFE_SENSOR_Factory_KWL42.Visibility = Visibility.Visible; }
                            break;
                        case "SENSOR_TYP":
                            if ((PARAM_ID < 13) && (param.Factory == 0)) { SENSOR_TYP_0_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 1)) { SENSOR_TYP_1_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 2)) { SENSOR_TYP_2_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 0)) { SENSOR_TYP_1_Factory_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 1)) { SENSOR_TYP_2_Factory_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 3)) { SENSOR_TYP_0_Factory_KWL70.Visibility = Visibility.Visible; }
                            break;
                        case "PAR_SENSOR_AKTIV":
                            if ((param.Factory & 0x01) == 0x01) { SENSOR_Int_FTF_Factory_KWL70.Visibility = Visibility.Visible; } else { SENSOR_Int_FTF_Factory_KWL70.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x02) == 0x02) { SENSOR_Opt_Ext_Factory_KWL70.Visibility = Visibility.Visible; } else { SENSOR_Opt_Ext_Factory_KWL70.Visibility = Visibility.Hidden; }
                            if ((param.Factory & 0x04) == 0x04) { SENSOR_Opt_Int_Factory_KWL70.Visibility = Visibility.Visible; } else { SENSOR_Opt_Int_Factory_KWL70.Visibility = Visibility.Hidden; }
                            break;
                        case "SENSOR_STOPPZEIT_FTF":
                            if ((PARAM_ID < 13) && (param.Factory == 0)) { SENSOR_STOPPZEIT_FTF_0_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 1)) { SENSOR_STOPPZEIT_FTF_1_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 2)) { SENSOR_STOPPZEIT_FTF_2_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 3)) { SENSOR_STOPPZEIT_FTF_3_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 4)) { SENSOR_STOPPZEIT_FTF_4_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID < 13) && (param.Factory == 5)) { SENSOR_STOPPZEIT_FTF_5_Factory_KWL42.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 0)) { SENSOR_STOPPZEIT_FTF_0_Factory_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 1)) { SENSOR_STOPPZEIT_FTF_1_Factory_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 2)) { SENSOR_STOPPZEIT_FTF_2_Factory_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 3)) { SENSOR_STOPPZEIT_FTF_3_Factory_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 4)) { SENSOR_STOPPZEIT_FTF_4_Factory_KWL70.Visibility = Visibility.Visible; }
                            if ((PARAM_ID >= 13) && (param.Factory == 5)) { SENSOR_STOPPZEIT_FTF_5_Factory_KWL70.Visibility = Visibility.Visible; }
                            break;
                        case "PAR_SCHLUMMER_PARTY_AKTIV":
                            if (PARAM_ID < 10)
                            {
                                if ((param.Factory & 0x01) == 0x01) { PAR_SCHLUMMER_PARTY_AKTIV_0_Factory.Visibility = Visibility.Visible; } else { PAR_SCHLUMMER_PARTY_AKTIV_0_Factory.Visibility = Visibility.Hidden; }
                                if ((param.Factory & 0x02) == 0x02) { PAR_SCHLUMMER_PARTY_AKTIV_1_Factory.Visibility = Visibility.Visible; } else { PAR_SCHLUMMER_PARTY_AKTIV_1_Factory.Visibility = Visibility.Hidden; }
                            }
                            else if (PARAM_ID >= 10)
                            {
                                if ((param.Factory & 0x01) == 0x01) { PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_KWL42.Visibility = Visibility.Visible; } else { PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_KWL42.Visibility = Visibility.Hidden; }
                                if ((param.Factory & 0x02) == 0x02) { PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_KWL42.Visibility = Visibility.Visible; } else { PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_KWL42.Visibility = Visibility.Hidden; }
                            }
                            break;
                        case "P200_1":
                            if (PARAM_ID < 10)
                            {
                                // This range check makes GetItemAt run only for an index inside
                                // the box. A Factory of 0, or one above the item count, such as 7
                                // in a five-item box, marks nothing and raises no error.
                                if ((param.Factory > 0) && (param.Factory <= P200_1.Items.Count))
                                {
                                    ComboBoxItem cbi = (ComboBoxItem)P200_1.Items.GetItemAt(param.Factory - 1);
                                    cbi.Content = cbi.Content?.ToString() + " *";
                                }
                            }
                            else if (PARAM_ID >= 10)
                            {
                                if ((param.Factory > 0) && (param.Factory <= P200_1_KWL42.Items.Count))
                                {
                                    ComboBoxItem cbi = (ComboBoxItem)P200_1_KWL42.Items.GetItemAt(param.Factory - 1);
                                    cbi.Content = cbi.Content?.ToString() + " *";
                                }
                            }
                            break;
                        case "P200_2":
                            if (PARAM_ID < 10)
                            {
                                if ((param.Factory > 0) && (param.Factory <= P200_2.Items.Count))
                                {
                                    ComboBoxItem cbi = (ComboBoxItem)P200_2.Items.GetItemAt(param.Factory - 1);
                                    cbi.Content = cbi.Content?.ToString() + " *";
                                }
                            }
                            else
                            {
                                if ((param.Factory > 0) && (param.Factory <= P200_2_KWL42.Items.Count))
                                {
                                    ComboBoxItem cbi = (ComboBoxItem)P200_2_KWL42.Items.GetItemAt(param.Factory - 1);
                                    cbi.Content = cbi.Content?.ToString() + " *";
                                }
                            }
                            break;
                        case "P200_3":
                            if (PARAM_ID < 10)
                            {
                                if ((param.Factory > 0) && (param.Factory <= P200_3.Items.Count))
                                {
                                    ComboBoxItem cbi = (ComboBoxItem)P200_3.Items.GetItemAt(param.Factory - 1);
                                    cbi.Content = cbi.Content?.ToString() + " *";
                                }
                            }
                            else
                            {
                                if ((param.Factory > 0) && (param.Factory <= P200_3_KWL42.Items.Count))
                                {
                                    ComboBoxItem cbi = (ComboBoxItem)P200_3_KWL42.Items.GetItemAt(param.Factory - 1);
                                    cbi.Content = cbi.Content?.ToString() + " *";
                                }
                            }
                            break;
                        case "P200_2_1":
                            if (PARAM_ID < 10)
                            {
                                // Each nibble is checked against its own box's count on its own.
                                // In 0x72 with a five-item first box, for example, the low nibble
                                // 2 still marks box 1, and box 2 is marked only if it has at least
                                // seven items.
                                if (((param.Factory & 0x0F) > 0) && ((param.Factory & 0x0F) <= P200_1.Items.Count))
                                {
                                    ComboBoxItem cbi = (ComboBoxItem)P200_1.Items.GetItemAt((param.Factory & 0x0F) - 1);
                                    cbi.Content = cbi.Content?.ToString() + " *";
                                }
                                if (((param.Factory >> 4) > 0) && ((param.Factory >> 4) <= P200_2.Items.Count))
                                {
                                    ComboBoxItem cbi = (ComboBoxItem)P200_2.Items.GetItemAt((param.Factory >> 4) - 1);
                                    cbi.Content = cbi.Content?.ToString() + " *";
                                }
                            }
                            else
                            {
                                if (((param.Factory & 0x0F) > 0) && ((param.Factory & 0x0F) <= P200_1_KWL42.Items.Count))
                                {
                                    ComboBoxItem cbi = (ComboBoxItem)P200_1_KWL42.Items.GetItemAt((param.Factory & 0x0F) - 1);
                                    cbi.Content = cbi.Content?.ToString() + " *";
                                }
                                if (((param.Factory >> 4) > 0) && ((param.Factory >> 4) <= P200_2_KWL42.Items.Count))
                                {
                                    ComboBoxItem cbi = (ComboBoxItem)P200_2_KWL42.Items.GetItemAt((param.Factory >> 4) - 1);
                                    cbi.Content = cbi.Content?.ToString() + " *";
                                }
                            }
                            break;
                        case "P200_x_3":
                            if (PARAM_ID < 10)
                            {
                                // Only the low nibble is bounds-checked and used, the same as in
                                // the service case. A low nibble of 0 marks nothing in the third
                                // box.
                                if (((param.Factory & 0x0F) > 0) && ((param.Factory & 0x0F) <= P200_3.Items.Count))
                                {
                                    ComboBoxItem cbi = (ComboBoxItem)P200_3.Items.GetItemAt((param.Factory & 0x0F) - 1);
                                    cbi.Content = cbi.Content?.ToString() + " *";
                                }
                            }
                            else
                            {
                                if (((param.Factory & 0x0F) > 0) && ((param.Factory & 0x0F) <= P200_3_KWL42.Items.Count))
                                {
                                    ComboBoxItem cbi = (ComboBoxItem)P200_3_KWL42.Items.GetItemAt((param.Factory & 0x0F) - 1);
                                    cbi.Content = cbi.Content?.ToString() + " *";
                                }
                            }
                            break;
                    }
                }
            }
            #endregion Customer
        }
    }
}
