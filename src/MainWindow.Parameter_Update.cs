/*
 * Copies the values shown in the window's controls back into the parameter objects, so that a
 * following device write or file save sends what the user set. Parameter_Update first moves itself
 * onto the UI thread if needed. It then walks the service list when AnmeldungService is set and
 * the customer list when AnmeldungCustomer is set, matching each item by Name and encoding the
 * control state into item.Wert. Each parameter has a fixed encoding: an unscaled, tenfold or
 * doubled control value, a radio or list choice turned into a code, check boxes summed as bits, or
 * two list selections packed into one byte. PARAM_ID decides which of several control variants is
 * read for the same parameter, and Update_Boundries runs at the end.
 */
using System;
using System.Threading;


namespace KWL_45_MIVIREN
{
    public partial class MainWindow
    {
        /// <summary>
        /// Fills item.Wert of every recognised parameter from the window controls, and the bool
        /// argument is handed on unchanged when the call is marshalled. A parameter whose Name
        /// matches no case, or whose radio group or list has nothing checked, keeps the Wert it
        /// already had. Such a value from the last device read or file load is then written again
        /// as it is.
        /// </summary>
        public void Parameter_Update(bool DynamicTable)
        {
            // Controls may only be read on the thread that owns the window's Dispatcher, so a call
            // from any other thread takes this branch instead of touching the controls.
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                // The delegate wraps this same method, so the UI thread re-enters Parameter_Update
                // and takes the else branch there.
                var d = new Parameter_Update_Callback(Parameter_Update);
                // Dispatcher.Invoke is synchronous: the calling thread blocks until the UI thread
                // has finished the whole update, so both lists are complete when this returns. The
                // object array must match the delegate's single bool parameter, otherwise Invoke
                // throws.
                Dispatcher.Invoke(d, new Object[] { DynamicTable });
            }
            else
            {
                DynamicTable = true;
                int Anlage = 0;
                
                // Service path, which writes ParameterListService. The two flags are checked
                // independently, so if both were true both lists would be filled one after the
                // other. Bedienteil_Uebertragen always sets them as opposites.
                if (AnmeldungService)
                {
                    foreach (Parameter.Param item in parameter.ParameterList)
                    {
                        //Anlagentyp finden
                        if (item.Name == "P050")
                        {
                            if (item.Wert == 1)
                            {
                                Anlage = 1;
                            }
                            else if (item.Wert == 2)
                            {
                                Anlage = 2;
                            }
                            else if (item.Wert == 3)
                            {
                                Anlage = 3;
                            }
                            else if (item.Wert == 4)
                            {
                                Anlage = 4;
                            }
                            else if (item.Wert == 5)
                            {
                                Anlage = 5;
                            }
                            else
                            {
                                Anlage = 1;
                            }
                        }
                    }             
                    // Each service item is matched by Name. Names without a case, and cases whose
                    // branch assigns nothing, leave the item as it was.
                    foreach (Parameter.Param item in parameter.ParameterListService)
                    {
                        // The case order does not matter, because each case only writes the
                        // current item and no case depends on another item's new value.
                        switch (item.Name)
                        {
                            #region Service

                            case "P002":
                                // Unscaled. Convert.ToByte rounds a fractional value to the
                                // nearest integer, with halves going to the even one (2.5 becomes
                                // 2). It throws OverflowException below 0 or above 255, and that
                                // exception would end the whole update with later items not
                                // written.
                                item.Wert = Convert.ToByte(P002.Value);
                                break;
                            case "PAR_ENTPRELL_T1_T2_TIM":
                                // Unscaled like P002, so the control value must lie in 0 to 255.
                                item.Wert = Convert.ToByte(PAR_ENTPRELL_T1_T2_TIM.Value);
                                break;
                            case "P003":
                                // Scaled by 10 so that one decimal place fits into a whole byte: a
                                // control value of 1.5 is stored as 15. The largest value that
                                // still fits is 25.5, which gives 255.
                                item.Wert = Convert.ToByte(P003.Value * 10);
                                break;
                            case "PAR_DELAY_LS_TIM":
                                // Same tenfold scaling as P003, so a value of 3.0 is stored as 30
                                // and 0.4 as 4.
                                item.Wert = Convert.ToByte(PAR_DELAY_LS_TIM.Value * 10);
                                break;
                            case "PAR_FILTER_LS_STOP":
                                // Inverted flag: a checked box is stored as 0 and an unchecked one
                                // as 1. The cast to bool throws InvalidOperationException if
                                // IsChecked is null, which a three-state check box can report.
                                if ((bool)PAR_FILTER_LS_STOP.IsChecked)
                                {
                                    item.Wert = 0;
                                }
                                else
                                {
                                    item.Wert = 1;
                                }
                                break;
                            case "P005":
                                // Unscaled, so a control showing 20 sends 20.
                                item.Wert = Convert.ToByte(P005.Value);
                                break;
                            case "PAR_ENTPRELL_EK_TIM":
                                // Unscaled, with the same 0 to 255 limit as the other direct
                                // values.
                                item.Wert = Convert.ToByte(PAR_ENTPRELL_EK_TIM.Value);
                                break;
                            case "P006":
                                // Tenfold like P003, so 0.5 becomes 5 and the control must stay at
                                // or below 25.5.
                                item.Wert = Convert.ToByte(P006.Value * 10);
                                break;
                            case "P007":
                                // Two-option radio group: Alle gives 1 and Zuluft gives 0. The ifs
                                // run in sequence, so if both were checked the later one (0) would
                                // win. If neither is checked, the old Wert stays.
                                if ((bool)P007_Alle_Service.IsChecked)
                                {
                                    item.Wert = 1;
                                }
                                if ((bool)P007_Zuluft_Service.IsChecked)
                                {
                                    item.Wert = 0;
                                }
                                break;
                            case "P008":
                                // Codes 1 to 5 follow the order of the five options, Querluft
                                // through Abluft. Every checked option overwrites the previous
                                // one, so the last checked one in code order decides, and with
                                // none checked the old value stays. The same pattern is used by
                                // the radio groups below.
                                if ((bool)P008_Querluft_Service.IsChecked)
                                {
                                    item.Wert = 1;
                                }
                                if ((bool)P008_Zuluft_Service.IsChecked)
                                {
                                    item.Wert = 2;
                                }
                                if ((bool)P008_LS0_Service.IsChecked)
                                {
                                    item.Wert = 3;
                                }
                                if ((bool)P008_LS5_Service.IsChecked)
                                {
                                    item.Wert = 4;
                                }
                                if ((bool)P008_Abluft_Service.IsChecked)
                                {
                                    item.Wert = 5;
                                }
                                break;
                            case "FKT_EXTERN":
                                // FKT_EXTERN uses codes 1 to 5 for Normalbetrieb, Zuluft, LS0, LS5
                                // and Abluft, read from the service copies of the controls.
                                if ((bool)FKT_EXTERN_Normalbetrieb_Service_KWL42.IsChecked)
                                {
                                    item.Wert = 1;
                                }
                                if ((bool)FKT_EXTERN_Zuluft_Service_KWL42.IsChecked)
                                {
                                    item.Wert = 2;
                                }
                                if ((bool)FKT_EXTERN_LS0_Service_KWL42.IsChecked)
                                {
                                    item.Wert = 3;
                                }
                                if ((bool)FKT_EXTERN_LS5_Service_KWL42.IsChecked)
                                {
                                    item.Wert = 4;
                                }
                                if ((bool)FKT_EXTERN_Abluft_Service_KWL42.IsChecked)
                                {
                                    item.Wert = 5;
                                }
                                // Code 6 is only possible for parameter IDs of 13 and above.
                                // Because it is tested last, it overrides any code from 1 to 5 set
                                // above. Below ID 13 the KWL70 box is ignored even when it is
                                // checked.
                                if (PARAM_ID >= 13)
                                {
                                    if ((bool)FKT_EXTERN_NormalbetSensor_Service_KWL70.IsChecked)
                                    {
                                        item.Wert = 6;
                                    }
                                }
                                break;
                            case "P009":
                                // P009 stores 0 for LS0 aktiv and 1 for LS0 nicht aktiv. If both
                                // were checked, the later one (1) wins.
                                if ((bool)P009_LS0_aktiv_Service.IsChecked)
                                {
                                    item.Wert = 0;
                                }
                                if ((bool)P009_LS0_nicht_aktiv_Service.IsChecked)
                                {
                                    item.Wert = 1;
                                }
                                break;
                            case "LS_STUFE_MIN":
                                // Same 0/1 coding as P009, but read from the KWL42 service
                                // controls and stored under LS_STUFE_MIN.
                                if ((bool)LS_STUFE_MIN_LS0_aktiv_Service_KWL42.IsChecked)
                                {
                                    item.Wert = 0;
                                }
                                if ((bool)LS_STUFE_MIN_LS0_nicht_aktiv_Service_KWL42.IsChecked)
                                {
                                    item.Wert = 1;
                                }
                                break;
                            case "P050":
                                {
                                    // Type codes 1 to 5 follow the options P050_1_1, P050_1_2,
                                    // P050_2_3, P050_3_4 and P050_3_5 in that order.
                                    if ((bool)P050_1_1_Service.IsChecked)
                                    {
                                        item.Wert = 1;
                                    }
                                    if ((bool)P050_1_2_Service.IsChecked)
                                    {
                                        item.Wert = 2;
                                    }
                                    if ((bool)P050_2_3_Service.IsChecked)
                                    {
                                        item.Wert = 3;
                                    }
                                    if ((bool)P050_3_4_Service.IsChecked)
                                    {
                                        item.Wert = 4;
                                    }
                                    if ((bool)P050_3_5_Service.IsChecked)
                                    {
                                        item.Wert = 5;
                                    }
                                    // Dynamic_Visibility gets the value right after it is set,
                                    // while the loop is still running, so it runs before the items
                                    // that follow in the list are updated. If no option was
                                    // checked, it gets the unchanged previous value.
                                    Dynamic_Visibility(item.Wert);                                    
                                    break;
                                }
                            case "P040":
                                // The stored code is the interval number itself (3, 6, 9 or 12),
                                // not an option index, so the last option sends 12.
                                if ((bool)P040_3_Service.IsChecked)
                                {
                                    item.Wert = 3;
                                }
                                if ((bool)P040_6_Service.IsChecked)
                                {
                                    item.Wert = 6;
                                }
                                if ((bool)P040_9_Service.IsChecked)
                                {
                                    item.Wert = 9;
                                }
                                if ((bool)P040_12_Service.IsChecked)
                                {
                                    item.Wert = 12;
                                }
                                break;
                            case "FILTER_INTERVALL":
                                // Same 3/6/9/12 coding as P040, but read from the KWL42 service
                                // radio buttons and stored under FILTER_INTERVALL.
                                if ((bool)FILTER_INTERVALL_3_Service_KWL42.IsChecked)
                                {
                                    item.Wert = 3;
                                }
                                if ((bool)FILTER_INTERVALL_6_Service_KWL42.IsChecked)
                                {
                                    item.Wert = 6;
                                }
                                if ((bool)FILTER_INTERVALL_9_Service_KWL42.IsChecked)
                                {
                                    item.Wert = 9;
                                }
                                if ((bool)FILTER_INTERVALL_12_Service_KWL42.IsChecked)
                                {
                                    item.Wert = 12;
                                }
                                break;
                            case "P102":
                                // PARAM_ID 3 is tested first, so it uses the single-choice form
                                // even though 3 is also below 10.
                                if (PARAM_ID == 3)
                                {
                                    // Plain codes, not bits: Aktiv gives 0, WRG 1, Querluft 2 and
                                    // Zuluft 3, and the last checked option in this order wins.
                                    if ((bool)P102_Aktiv_Service.IsChecked)
                                    {
                                        item.Wert = 0;
                                    }
                                    if ((bool)P102_WRG_Service.IsChecked)
                                    {
                                        item.Wert = 1;
                                    }
                                    if ((bool)P102_Querluft_Service.IsChecked)
                                    {
                                        item.Wert = 2;
                                    }
                                    if ((bool)P102_Zuluft_Service.IsChecked)
                                    {
                                        item.Wert = 3;
                                    }
                                }
                                else if (PARAM_ID < 10)
                                {
                                    // For the other IDs below 10, the value is rebuilt from zero
                                    // as a bit sum of four independent boxes: WRG 1, Querluft 2,
                                    // Zuluft 4 and Abluft 8. For example, WRG and Zuluft checked
                                    // give 1 + 4 = 5, all four give 15 and none gives 0. Comparing
                                    // with == true treats a null IsChecked as unchecked instead of
                                    // throwing.
                                    item.Wert = 0;
                                    if (P102_WRG2_Service.IsChecked == true)
                                    {
                                        item.Wert += 1;
                                    }
                                    if (P102_Querluft2_Service.IsChecked == true)
                                    {
                                        item.Wert += 2;
                                    }
                                    if (P102_Zuluft2_Service.IsChecked == true)
                                    {
                                        item.Wert += 4;
                                    }
                                    if (P102_Abluft2_Service.IsChecked == true)
                                    {
                                        item.Wert += 8;
                                    }
                                }
                                // When PARAM_ID is 10 or more, this is reached without any
                                // assignment, so P102 keeps its previous Wert.
                                break;
                            case "PAR_BA_AKTIV":
                                // Rebuilt from zero as a bit sum: WRG 1, Normalbetrieb 2, Zuluft 4
                                // and Abluft 8. For example, Normalbetrieb plus Abluft gives 2 + 8
                                // = 10. The result always lies in 0 to 15.
                                item.Wert = 0;
                                if (PAR_BA_AKTIV_WRG_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert += 1;
                                }
                                if (PAR_BA_AKTIV_Normalbetrieb_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert += 2;
                                }
                                if (PAR_BA_AKTIV_Zuluft_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert += 4;
                                }
                                if (PAR_BA_AKTIV_Abluft_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert += 8;
                                }
                                break;
                            case "PAR_BA_SENSORGEFUEHRT":
                                // Same four-bit layout as PAR_BA_AKTIV, with its own set of boxes.
                                // Only WRG checked gives 1, all four give 15.
                                item.Wert = 0;
                                if (PAR_BA_SENSORGEFUEHRT_WRG_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert += 1;
                                }
                                if (PAR_BA_SENSORGEFUEHRT_Normalbetrieb_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert += 2;
                                }
                                if (PAR_BA_SENSORGEFUEHRT_Zuluft_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert += 4;
                                }
                                if (PAR_BA_SENSORGEFUEHRT_Abluft_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert += 8;
                                }
                                break;
                            case "P101":
                                // Tenfold, so a control value of 2.5 is stored as 25.
                                item.Wert = Convert.ToByte(P101.Value * 10);
                                break;
                            case "P105":
                                // P105 is read from its own service control, P105_Service, without
                                // scaling.
                                item.Wert = Convert.ToByte(P105_Service.Value);
                                break;
                            case "FKT_EXTERN_NACHLAUFZEIT":
                                // Unscaled value from the KWL42 service control.
                                item.Wert = Convert.ToByte(FKT_EXTERN_NACHLAUFZEIT_SERVICE_KWL42.Value);
                                break;
                            case "SENSOR_FEUCHTE_AD_LS_1":
                                // Below ID 13 the KWL42 control is read, and from 13 on the KWL70
                                // one. Only the chosen control's value counts, and the other is
                                // ignored even if it was edited. The same split is used for the
                                // other sensor values below.
                                if (PARAM_ID < 13)
                                {
                                    item.Wert = Convert.ToByte(SENSOR_FEUCHTE_AD_LS_1_Service_KWL42.Value);
                                }
                                else
                                {
                                    item.Wert = Convert.ToByte(SENSOR_FEUCHTE_AD_LS_1_Service_KWL70.Value);
                                }
                                break;
                            case "SENSOR_FEUCHTE_AD_LS_MAX":
                                if (PARAM_ID < 13)
                                {
                                    // Maximum-level counterpart of SENSOR_FEUCHTE_AD_LS_1, with
                                    // the same ID 13 split and no scaling.
                                    item.Wert = Convert.ToByte(SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL42.Value);
                                }
                                else
                                {
                                    item.Wert = Convert.ToByte(SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL70.Value);
                                }
                                break;
                            case "SENSOR_CO2_VOC_AD_LS_1":
                                if (PARAM_ID < 13)
                                {
                                    // Same ID 13 split between KWL42 and KWL70 controls, unscaled.
                                    item.Wert = Convert.ToByte(SENSOR_CO2_VOC_AD_LS_1_Service_KWL42.Value);
                                }
                                else
                                {
                                    item.Wert = Convert.ToByte(SENSOR_CO2_VOC_AD_LS_1_Service_KWL70.Value);
                                }
                                break;
                            case "SENSOR_CO2_VOC_AD_LS_MAX":
                                if (PARAM_ID < 13)
                                {
                                    // Same ID 13 split, unscaled, with the 0 to 255 limit of
                                    // Convert.ToByte.
                                    item.Wert = Convert.ToByte(SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL42.Value);
                                }
                                else
                                {
                                    item.Wert = Convert.ToByte(SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL70.Value);
                                }
                                break;
                            case "SENSOR_EXT_AD_LS_1":
                                // Always read from the KWL70 control, whatever PARAM_ID is, and
                                // unscaled.
                                item.Wert = Convert.ToByte(SENSOR_Opt_Ext_AD_LS_1_Service_KWL70.Value);
                                break;
                            case "SENSOR_EXT_AD_LS_MAX":
                                // Like SENSOR_EXT_AD_LS_1, always taken from the KWL70 control.
                                item.Wert = Convert.ToByte(SENSOR_Opt_Ext_AD_LS_MAX_Service_KWL70.Value);
                                break;
                            case "PAR_SENSOR_AKTIV":
                                // Rebuilt from zero as a three-bit sum: Int_FTF 1, Opt_Ext 2 and
                                // Opt_Int 4. For example, Int_FTF plus Opt_Int gives 5, and all
                                // three give 7.
                                item.Wert = 0;
                                if (SENSOR_Int_FTF_Service_KWL70.IsChecked == true)
                                {
                                    item.Wert += 1;
                                }
                                if (SENSOR_Opt_Ext_Service_KWL70.IsChecked == true)
                                {
                                    item.Wert += 2;
                                }
                                if (SENSOR_Opt_Int_Service_KWL70.IsChecked == true)
                                {
                                    item.Wert += 4;
                                }
                                break;
                            case "SENSOR_ZEIT_LUEFTUNGSSTUFE":
                                if (PARAM_ID < 13)
                                {
                                    // Same ID 13 split between KWL42 and KWL70 controls as the
                                    // sensor thresholds above.
                                    item.Wert = Convert.ToByte(SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL42.Value);
                                }
                                else
                                {
                                    item.Wert = Convert.ToByte(SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL70.Value);
                                }
                                break;
                            case "LED_LEUCHTDAUER":
                                // Unscaled value from the KWL42 service control.
                                item.Wert = Convert.ToByte(LED_LEUCHTDAUER_Service_KWL42.Value);
                                break;
                            case "P106":
                                // Codes 1 to 5 in option order, and the last checked one wins. The
                                // cast to bool runs before the == true comparison, so a null
                                // IsChecked still throws here.
                                if ((bool)P106_1_Service.IsChecked == true)
                                {
                                    item.Wert = 1;
                                }
                                if ((bool)P106_2_Service.IsChecked == true)
                                {
                                    item.Wert = 2;
                                }
                                if ((bool)P106_3_Service.IsChecked == true)
                                {
                                    item.Wert = 3;
                                }
                                if ((bool)P106_4_Service.IsChecked == true)
                                {
                                    item.Wert = 4;
                                }
                                if ((bool)P106_5_Service.IsChecked == true)
                                {
                                    item.Wert = 5;
                                }
                                break;
                            case "LED_HELLIGKEIT":
                                // Brightness codes 1 to 5 follow option order, with the same
                                // last-checked-wins rule.
                                if ((bool)LED_HELLIGKEIT_1_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert = 1;
                                }
                                if ((bool)LED_HELLIGKEIT_2_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert = 2;
                                }
                                if ((bool)LED_HELLIGKEIT_3_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert = 3;
                                }
                                if ((bool)LED_HELLIGKEIT_4_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert = 4;
                                }
                                if ((bool)LED_HELLIGKEIT_5_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert = 5;
                                }
                                break;
                            case "P107":
                                // Inverted like PAR_FILTER_LS_STOP: a checked box gives 0 and an
                                // unchecked one 1.
                                if ((bool)P107_Service.IsChecked == true)
                                {
                                    item.Wert = 0;
                                }
                                else
                                {
                                    item.Wert = 1;
                                }
                                break;
                            case "LED_DAUER0_ZEIT1":
                                // Inverted: a checked box gives 0 and an unchecked one 1.
                                if ((bool)LED_DAUER0_ZEIT1_Service_KWL42.IsChecked == true)
                                {
                                    item.Wert = 0;
                                }
                                else
                                {
                                    item.Wert = 1;
                                }
                                break;
                            case "PAR_EXT_STUFE":
                                // These are list items tested with IsSelected in an else-if chain,
                                // so the first selected one in code order decides. With nothing
                                // selected, the previous Wert stays.
                                if (PARAM_ID < 10)
                                {
                                    // Below ID 10, six levels map directly to 0 to 5.
                                    if (PAR_EXT_STUFE_0_Service.IsSelected == true)
                                    {
                                        item.Wert = 0;
                                    }
                                    else if (PAR_EXT_STUFE_1_Service.IsSelected == true)
                                    {
                                        item.Wert = 1;
                                    }
                                    else if (PAR_EXT_STUFE_2_Service.IsSelected == true)
                                    {
                                        item.Wert = 2;
                                    }
                                    else if (PAR_EXT_STUFE_3_Service.IsSelected == true)
                                    {
                                        item.Wert = 3;
                                    }
                                    else if (PAR_EXT_STUFE_4_Service.IsSelected == true)
                                    {
                                        item.Wert = 4;
                                    }
                                    else if (PAR_EXT_STUFE_5_Service.IsSelected == true)
                                    {
                                        item.Wert = 5;
                                    }
                                }
                                else
                                {
                                    // From ID 10 on, only levels 0 to 3 and the sensor entry
                                    // exist, and the sensor entry is stored as 6, not 4.
                                    if (PAR_EXT_STUFE_0_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 0;
                                    }
                                    else if (PAR_EXT_STUFE_1_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 1;
                                    }
                                    else if (PAR_EXT_STUFE_2_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 2;
                                    }
                                    else if (PAR_EXT_STUFE_3_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 3;
                                    }
                                    else if (PAR_EXT_STUFE_SENSOR_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 6;
                                    }
                                }
                                break;
                            case "SENSOR_TYP":
                                if (PARAM_ID < 13)
                                {
                                    // Below ID 13 the three entries map directly to 0, 1 and 2.
                                    if (SENSOR_TYP_0_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 0;
                                    }
                                    else if (SENSOR_TYP_1_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 1;
                                    }
                                    else if (SENSOR_TYP_2_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 2;
                                    }
                                }
                                else
                                {
                                    // From ID 13 the codes are shifted: the first entry is stored
                                    // as 3, the second as 0 and the third as 1. The position of
                                    // the selected entry is therefore not the stored code.
                                    if (SENSOR_TYP_0_Service_KWL70.IsSelected == true)
                                    {
                                        item.Wert = 3;
                                    }
                                    else if (SENSOR_TYP_1_Service_KWL70.IsSelected == true)
                                    {
                                        item.Wert = 0;
                                    }
                                    else if (SENSOR_TYP_2_Service_KWL70.IsSelected == true)
                                    {
                                        item.Wert = 1;
                                    }
                                }
                                break;
                            case "SENSOR_STOPPZEIT_FTF":
                                if (PARAM_ID < 13)
                                {
                                    // Below ID 13 the six KWL42 entries map directly to 0 to 5,
                                    // and the first selected one wins.
                                    if (SENSOR_STOPPZEIT_FTF_0_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 0;
                                    }
                                    else if (SENSOR_STOPPZEIT_FTF_1_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 1;
                                    }
                                    else if (SENSOR_STOPPZEIT_FTF_2_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 2;
                                    }
                                    else if (SENSOR_STOPPZEIT_FTF_3_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 3;
                                    }
                                    else if (SENSOR_STOPPZEIT_FTF_4_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 4;
                                    }
                                    else if (SENSOR_STOPPZEIT_FTF_5_Service_KWL42.IsSelected == true)
                                    {
                                        item.Wert = 5;
                                    }
                                }
                                else
                                {
                                    // The same 0 to 5 mapping, but with the KWL70 entries used
                                    // from ID 13 on.
                                    if (SENSOR_STOPPZEIT_FTF_0_Service_KWL70.IsSelected == true)
                                    {
                                        item.Wert = 0;
                                    }
                                    else if (SENSOR_STOPPZEIT_FTF_1_Service_KWL70.IsSelected == true)
                                    {
                                        item.Wert = 1;
                                    }
                                    else if (SENSOR_STOPPZEIT_FTF_2_Service_KWL70.IsSelected == true)
                                    {
                                        item.Wert = 2;
                                    }
                                    else if (SENSOR_STOPPZEIT_FTF_3_Service_KWL70.IsSelected == true)
                                    {
                                        item.Wert = 3;
                                    }
                                    else if (SENSOR_STOPPZEIT_FTF_4_Service_KWL70.IsSelected == true)
                                    {
                                        item.Wert = 4;
                                    }
                                    else if (SENSOR_STOPPZEIT_FTF_5_Service_KWL70.IsSelected == true)
                                    {
                                        item.Wert = 5;
                                    }
                                }
                                break;
                            case "PAR_SCHLUMMER_PARTY_AKTIV":
                                // Rebuilt from zero as a two-bit sum: the first box adds 1 and the
                                // second adds 2, so both give 3 and none gives 0. ID 10 decides
                                // which pair of boxes is read.
                                item.Wert = 0;
                                if (PARAM_ID < 10)
                                { 
                                    if ((bool)PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked == true)
                                    {
                                        item.Wert += 1;
                                    }
                                    if ((bool)PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked == true)
                                    {
                                        item.Wert += 2;
                                    }
                                }
                                else
                                {
                                    if ((bool)PAR_SCHLUMMER_PARTY_AKTIV_0_Service_KWL42.IsChecked == true)
                                    {
                                        item.Wert += 1;
                                    }
                                    if ((bool)PAR_SCHLUMMER_PARTY_AKTIV_1_Service_KWL42.IsChecked == true)
                                    {
                                        item.Wert += 2;
                                    }
                                }
                                break;
                            case "PAR_SCHLUMMER_DAUER":
                                // Unscaled. Below ID 10 the plain service control is read,
                                // otherwise the KWL42 one.
                                if (PARAM_ID < 10)
                                {
                                    item.Wert = Convert.ToByte(PAR_SCHLUMMER_DAUER_Service.Value);
                                }
                                else
                                {
                                    item.Wert = Convert.ToByte(PAR_SCHLUMMER_DAUER_Service_KWL42.Value);
                                }
                                break;
                            case "PAR_PARTY_DAUER":
                                // Same ID 10 split and no scaling, as for PAR_SCHLUMMER_DAUER.
                                if (PARAM_ID < 10)
                                {
                                    item.Wert = Convert.ToByte(PAR_PARTY_DAUER_Service.Value);
                                }
                                else
                                {
                                    item.Wert = Convert.ToByte(PAR_PARTY_DAUER_Service_KWL42.Value);
                                }
                                break;
                            case "P200_1":
                                // The code is the selected list position plus one, so the first
                                // entry becomes 1. With no selection SelectedIndex is -1, and the
                                // stored value is 0.
                                if (PARAM_ID < 10)
                                {
                                    item.Wert = Convert.ToByte(P200_1_Service.SelectedIndex + 1);
                                }
                                else
                                {
                                    item.Wert = Convert.ToByte(P200_1_Service_KWL42.SelectedIndex + 1);
                                }
                                break;
                            case "P200_2":
                                // Same position-plus-one coding for the second selection, with the
                                // ID 10 split.
                                if (PARAM_ID < 10)
                                {
                                    item.Wert = Convert.ToByte(P200_2_Service.SelectedIndex + 1);
                                }
                                else
                                {
                                    item.Wert = Convert.ToByte(P200_2_Service_KWL42.SelectedIndex + 1);
                                }
                                break;
                            case "P200_3":
                                // Same position-plus-one coding for the third selection.
                                if (PARAM_ID < 10)
                                {
                                    item.Wert = Convert.ToByte(P200_3_Service.SelectedIndex + 1);
                                }
                                else
                                {
                                    item.Wert = Convert.ToByte(P200_3_Service_KWL42.SelectedIndex + 1);
                                }
                                break;
                            case "P200_2_1":
                                // P200_2_1 packs two selections into one byte. The low four bits
                                // hold P200_1's position plus one, and the high four bits hold
                                // P200_2's position plus one. For example, index 2 in P200_1 and
                                // index 1 in P200_2 give 3 + 2 × 16 = 35, hex 0x23.
                                if (PARAM_ID < 10)
                                {
                                    item.Wert = Convert.ToByte(P200_1_Service.SelectedIndex + 1);
                                    // Multiplying by 16 moves the second value into the upper four
                                    // bits. An index of 15 or more would give 256 or more, and
                                    // Convert.ToByte would throw. The first part must stay below
                                    // 16 or it spills into the upper four bits.
                                    item.Wert += Convert.ToByte((P200_2_Service.SelectedIndex + 1) * 16);
                                }
                                else
                                {
                                    // Same packing with the KWL42 lists. Both nothing selected
                                    // gives 0 + 0 = 0.
                                    item.Wert = Convert.ToByte(P200_1_Service_KWL42.SelectedIndex + 1);
                                    item.Wert += Convert.ToByte((P200_2_Service_KWL42.SelectedIndex + 1) * 16);
                                }
                                break;
                            case "P200_x_3":
                                // P200_x_3 holds only the third selection, with the same plus-one
                                // coding as P200_3.
                                if (PARAM_ID < 10)
                                {
                                    item.Wert = Convert.ToByte(P200_3_Service.SelectedIndex + 1);
                                }
                                else
                                {
                                    item.Wert = Convert.ToByte(P200_3_Service_KWL42.SelectedIndex + 1);
                                }
                                break;
                            case "V011":
                                // V011 to V025 are stored doubled, so the control can work in
                                // steps of 0.5: 12.5 becomes 25. The control value must stay at or
                                // below 127.5 to fit a byte.
                                item.Wert = Convert.ToByte(V011.Value * 2);
                                break;
                            case "V012":
                                // Doubled like V011, so 20 becomes 40.
                                item.Wert = Convert.ToByte(V012.Value * 2);
                                break;
                            case "V013":
                                // Doubled, so 7.5 becomes 15.
                                item.Wert = Convert.ToByte(V013.Value * 2);
                                break;
                            case "V014":
                                // Doubled, with the same 127.5 upper limit.
                                item.Wert = Convert.ToByte(V014.Value * 2);
                                break;
                            case "V015":
                                // Doubled, and this is the last value of the first group of five.
                                item.Wert = Convert.ToByte(V015.Value * 2);
                                break;
                            case "V021":
                                // V021 starts the second group of five, with the same doubling:
                                // 30.5 becomes 61.
                                item.Wert = Convert.ToByte(V021.Value * 2);
                                break;
                            case "V022":
                                // Doubled like V021.
                                item.Wert = Convert.ToByte(V022.Value * 2);
                                break;
                            case "V023":
                                // Doubled like V021.
                                item.Wert = Convert.ToByte(V023.Value * 2);
                                break;
                            case "V024":
                                // Doubled like V021.
                                item.Wert = Convert.ToByte(V024.Value * 2);
                                break;
                            case "V025":
                                // Doubled, and this is the last value of the second group.
                                item.Wert = Convert.ToByte(V025.Value * 2);
                                break;
                            case "ZULUFT_STUFE_1":
                                // The five Zuluft levels are sent unscaled from the KWL42
                                // controls, unlike the doubled V0xx values.
                                item.Wert = Convert.ToByte(ZULUFT_STUFE_1_KWL42.Value);
                                break;
                            case "ZULUFT_STUFE_2":
                                // Unscaled, like ZULUFT_STUFE_1.
                                item.Wert = Convert.ToByte(ZULUFT_STUFE_2_KWL42.Value);
                                break;
                            case "ZULUFT_STUFE_3":
                                // Unscaled, like ZULUFT_STUFE_1.
                                item.Wert = Convert.ToByte(ZULUFT_STUFE_3_KWL42.Value);
                                break;
                            case "ZULUFT_STUFE_4":
                                // Unscaled, like ZULUFT_STUFE_1.
                                item.Wert = Convert.ToByte(ZULUFT_STUFE_4_KWL42.Value);
                                break;
                            case "ZULUFT_STUFE_5":
                                // Unscaled, and this is the last Zuluft level.
                                item.Wert = Convert.ToByte(ZULUFT_STUFE_5_KWL42.Value);
                                break;
                            case "ABLUFT_STUFE_1":
                                // The five Abluft levels mirror the Zuluft ones: unscaled values
                                // from the KWL42 controls.
                                item.Wert = Convert.ToByte(ABLUFT_STUFE_1_KWL42.Value);
                                break;
                            case "ABLUFT_STUFE_2":
                                // Unscaled, like ABLUFT_STUFE_1.
                                item.Wert = Convert.ToByte(ABLUFT_STUFE_2_KWL42.Value);
                                break;
                            case "ABLUFT_STUFE_3":
                                // Unscaled, like ABLUFT_STUFE_1.
                                item.Wert = Convert.ToByte(ABLUFT_STUFE_3_KWL42.Value);
                                break;
                            case "ABLUFT_STUFE_4":
                                // Unscaled, like ABLUFT_STUFE_1.
                                item.Wert = Convert.ToByte(ABLUFT_STUFE_4_KWL42.Value);
                                break;
                            case "ABLUFT_STUFE_5":
                                // Unscaled, and this is the last Abluft level.
                                item.Wert = Convert.ToByte(ABLUFT_STUFE_5_KWL42.Value);
                                break;
                            case "PAR_V_FROSTTEMP":
                                // Unscaled. A byte has no sign, so Convert.ToByte throws for any
                                // negative control value.
                                item.Wert = Convert.ToByte(PAR_V_FROSTTEMP_KWL42.Value);
                                break;
                            case "TimerFrostgefahr":
                                // Unscaled value from the KWL70 control, like the other KWL70
                                // settings below.
                                item.Wert = Convert.ToByte(TimerFrostgefahr_KWL70.Value);
                                break;
                            case "TimerFortluft":
                                // Unscaled KWL70 value in the range 0 to 255.
                                item.Wert = Convert.ToByte(TimerFortluft_KWL70.Value);
                                break;
                            case "T_ODAcomp":
                                // Unscaled KWL70 value.
                                item.Wert = Convert.ToByte(T_ODAcomp_KWL70.Value);
                                break;
                            case "T_ODAcomp2":
                                // Unscaled KWL70 value.
                                item.Wert = Convert.ToByte(T_ODAcomp2_KWL70.Value);
                                break;
                            case "T_EHAcomp1":
                                // Unscaled KWL70 value.
                                item.Wert = Convert.ToByte(T_EHAcomp1_KWL70.Value);
                                break;
                            case "T_EHAcomp2":
                                // Unscaled KWL70 value.
                                item.Wert = Convert.ToByte(T_EHAcomp2_KWL70.Value);
                                break;
                            case "T_EHAcomp3":
                                // Unscaled KWL70 value.
                                item.Wert = Convert.ToByte(T_EHAcomp3_KWL70.Value);
                                break;
                            case "SAFmindestlueftung":
                                // Unscaled KWL70 value.
                                item.Wert = Convert.ToByte(SAFmindestlueftung_KWL70.Value);
                                break;
                            case "DisbKp":
                                // Unscaled KWL70 value. Whole numbers only fit directly, and any
                                // fraction is rounded by Convert.ToByte.
                                item.Wert = Convert.ToByte(DisbKp_KWL70.Value);
                                break;
                            case "DisbKi":
                                // Unscaled KWL70 value, rounded the same way.
                                item.Wert = Convert.ToByte(DisbKi_KWL70.Value);
                                break;
                            case "DisbMaxError":
                                // The parameter name DisbMaxError differs from its control name,
                                // DisbMaxErr_KWL70, so a search by one name does not find the
                                // other.
                                item.Wert = Convert.ToByte(DisbMaxErr_KWL70.Value);
                                break;
                            case "DisbMaxSumError":
                                // Like DisbMaxError, this reads a control whose name is shortened,
                                // DisbMaxSumErr_KWL70.
                                item.Wert = Convert.ToByte(DisbMaxSumErr_KWL70.Value);
                                break;
                            #endregion
                            #region Anlage

                            #region Volumen

                            #region ZU / AB
                            //Stufe 0
                            case "V031":
                                {
                                    // V031 to V035 are sent unscaled, unlike the doubled volume
                                    // values that follow from V041 on.
                                    item.Wert = Convert.ToByte(V031.Value);
                                    break;
                                }
                            //Stufe 1
                            case "V032":
                                {
                                    // Unscaled, like V031.
                                    item.Wert = Convert.ToByte(V032.Value);
                                    break;
                                }
                            //Stufe 2
                            case "V033":
                                {
                                    // Unscaled, like V031.
                                    item.Wert = Convert.ToByte(V033.Value);
                                    break;
                                }
                            //Stufe 3
                            case "V034":
                                {
                                    // Unscaled, like V031.
                                    item.Wert = Convert.ToByte(V034.Value);
                                    break;
                                }
                            //Stufe 4
                            case "V035":
                                {
                                    // Unscaled, and this is the last of this group.
                                    item.Wert = Convert.ToByte(V035.Value);
                                    break;
                                }
                            #endregion
                            #region ZU
                            //Stufe 0
                            case "V041":
                                {
                                    // From V041 on, the air volumes per level are doubled like
                                    // V011: 40.5 becomes 81. The control suffix _1_2 matches the
                                    // option name P050_1_2, and V041 to V045 read the V_ZU
                                    // controls of that group.
                                    item.Wert = Convert.ToByte(V_ZU_1_1_2.Value * 2);
                                    break;
                                }
                            //Stufe 1
                            case "V042":
                                {
                                    // Doubled, and the control must stay at or below 127.5.
                                    item.Wert = Convert.ToByte(V_ZU_2_1_2.Value * 2);
                                    break;
                                }
                            //Stufe 2
                            case "V043":
                                {
                                    // Doubled, like V041.
                                    item.Wert = Convert.ToByte(V_ZU_3_1_2.Value * 2);
                                    break;
                                }
                            //Stufe 3
                            case "V044":
                                {
                                    // Doubled, like V041.
                                    item.Wert = Convert.ToByte(V_ZU_4_1_2.Value * 2);
                                    break;
                                }
                            //Stufe 4
                            case "V045":
                                {
                                    // Doubled, and this is the last Zuluft level of the _1_2
                                    // group.
                                    item.Wert = Convert.ToByte(V_ZU_5_1_2.Value * 2);
                                    break;
                                }
                            #endregion
                            #region AB
                            //Stufe 0
                            case "V051":
                                {
                                    // V051 to V055 are the Abluft counterparts of V041 to V045:
                                    // doubled values from the V_AB controls with suffix _1_2.
                                    item.Wert = Convert.ToByte(V_AB_1_1_2.Value * 2);
                                    break;
                                }
                            //Stufe 1
                            case "V052":
                                {
                                    // Doubled, like V051.
                                    item.Wert = Convert.ToByte(V_AB_2_1_2.Value * 2);
                                    break;
                                }
                            //Stufe 2
                            case "V053":
                                {
                                    // Doubled, like V051.
                                    item.Wert = Convert.ToByte(V_AB_3_1_2.Value * 2);
                                    break;
                                }
                            //Stufe 3
                            case "V054":
                                {
                                    // Doubled, like V051.
                                    item.Wert = Convert.ToByte(V_AB_4_1_2.Value * 2);
                                    break;
                                }
                            //Stufe 4
                            case "V055":
                                {
                                    // Doubled, and this is the last Abluft level of the _1_2
                                    // group.
                                    item.Wert = Convert.ToByte(V_AB_5_1_2.Value * 2);
                                    break;
                                }
                            #endregion
                            #region ZU
                            //Stufe 0
                            case "V061":
                                {
                                    // V061 to V065 read the Zuluft controls with suffix _2_3,
                                    // matching option P050_2_3, again doubled.
                                    item.Wert = Convert.ToByte(V_ZU_1_2_3.Value * 2);
                                    break;
                                }
                            //Stufe 1
                            case "V062":
                                {
                                    // Doubled, like V061.
                                    item.Wert = Convert.ToByte(V_ZU_2_2_3.Value * 2);
                                    break;
                                }
                            //Stufe 2
                            case "V063":
                                {
                                    // Doubled, like V061.
                                    item.Wert = Convert.ToByte(V_ZU_3_2_3.Value * 2);
                                    break;
                                }
                            //Stufe 3
                            case "V064":
                                {
                                    // Doubled, like V061.
                                    item.Wert = Convert.ToByte(V_ZU_4_2_3.Value * 2);
                                    break;
                                }
                            //Stufe 4
                            case "V065":
                                {
                                    // Doubled, and this is the last Zuluft level of the _2_3
                                    // group.
                                    item.Wert = Convert.ToByte(V_ZU_5_2_3.Value * 2);
                                    break;
                                }
                            #endregion
                            #region AB
                            //Stufe 0
                            case "V071":
                                {
                                    // V071 to V075 are the doubled Abluft values of the _2_3
                                    // group.
                                    item.Wert = Convert.ToByte(V_AB_1_2_3.Value * 2);
                                    break;
                                }
                            //Stufe 1
                            case "V072":
                                {
                                    // Doubled, like V071.
                                    item.Wert = Convert.ToByte(V_AB_2_2_3.Value * 2);
                                    break;
                                }
                            //Stufe 2
                            case "V073":
                                {
                                    // Doubled, like V071.
                                    item.Wert = Convert.ToByte(V_AB_3_2_3.Value * 2);
                                    break;
                                }
                            //Stufe 3
                            case "V074":
                                {
                                    // Doubled, like V071.
                                    item.Wert = Convert.ToByte(V_AB_4_2_3.Value * 2);
                                    break;
                                }
                            //Stufe 4
                            case "V075":
                                {
                                    // Doubled, and this is the last Abluft level of the _2_3
                                    // group.
                                    item.Wert = Convert.ToByte(V_AB_5_2_3.Value * 2);
                                    break;
                                }
                            #endregion
                            #region ZU
                            //Stufe 0
                            case "V081":
                                {
                                    // V081 to V085 read the Zuluft controls with suffix _3_4,
                                    // matching option P050_3_4, doubled.
                                    item.Wert = Convert.ToByte(V_ZU_1_3_4.Value * 2);
                                    break;
                                }
                            //Stufe 1
                            case "V082":
                                {
                                    // Doubled, like V081.
                                    item.Wert = Convert.ToByte(V_ZU_2_3_4.Value * 2);
                                    break;
                                }
                            //Stufe 2
                            case "V083":
                                {
                                    // Doubled, like V081.
                                    item.Wert = Convert.ToByte(V_ZU_3_3_4.Value * 2);
                                    break;
                                }
                            //Stufe 3
                            case "V084":
                                {
                                    // Doubled, like V081.
                                    item.Wert = Convert.ToByte(V_ZU_4_3_4.Value * 2);
                                    break;
                                }
                            //Stufe 4
                            case "V085":
                                {
                                    // Doubled, and this is the last Zuluft level of the _3_4
                                    // group.
                                    item.Wert = Convert.ToByte(V_ZU_5_3_4.Value * 2);
                                    break;
                                }
                            #endregion
                            #region AB
                            //Stufe 0
                            case "V091":
                                {
                                    // V091 to V095 are the doubled Abluft values of the _3_4
                                    // group.
                                    item.Wert = Convert.ToByte(V_AB_1_3_4.Value * 2);
                                    break;
                                }
                            //Stufe 1
                            case "V092":
                                {
                                    // Doubled, like V091.
                                    item.Wert = Convert.ToByte(V_AB_2_3_4.Value * 2);
                                    break;
                                }
                            //Stufe 2
                            case "V093":
                                {
                                    // Doubled, like V091.
                                    item.Wert = Convert.ToByte(V_AB_3_3_4.Value * 2);
                                    break;
                                }
                            //Stufe 3
                            case "V094":
                                {
                                    // Doubled, like V091.
                                    item.Wert = Convert.ToByte(V_AB_4_3_4.Value * 2);
                                    break;
                                }
                            //Stufe 4
                            case "V095":
                                {
                                    // Doubled, and this is the last Abluft level of the _3_4
                                    // group.
                                    item.Wert = Convert.ToByte(V_AB_5_3_4.Value * 2);
                                    break;
                                }
                            #endregion
                            #region ZU
                            //Stufe 0
                            case "V101":
                                {
                                    // V101 to V105 read the Zuluft controls with suffix _3_5,
                                    // matching option P050_3_5, doubled.
                                    item.Wert = Convert.ToByte(V_ZU_1_3_5.Value * 2);
                                    break;
                                }
                            //Stufe 1
                            case "V102":
                                {
                                    // Doubled, like V101.
                                    item.Wert = Convert.ToByte(V_ZU_2_3_5.Value * 2);
                                    break;
                                }
                            //Stufe 2
                            case "V103":
                                {
                                    // Doubled, like V101.
                                    item.Wert = Convert.ToByte(V_ZU_3_3_5.Value * 2);
                                    break;
                                }
                            //Stufe 3
                            case "V104":
                                {
                                    // Doubled, like V101.
                                    item.Wert = Convert.ToByte(V_ZU_4_3_5.Value * 2);
                                    break;
                                }
                            //Stufe 4
                            case "V105":
                                {
                                    // Doubled, and this is the last Zuluft level of the _3_5
                                    // group.
                                    item.Wert = Convert.ToByte(V_ZU_5_3_5.Value * 2);
                                    break;
                                }
                            #endregion
                            #region AB
                            //Stufe 0
                            case "V111":
                                {
                                    // V111 to V115 are the doubled Abluft values of the _3_5 group
                                    // and the last volume block in the service list.
                                    item.Wert = Convert.ToByte(V_AB_1_3_5.Value * 2);
                                    break;
                                }
                            //Stufe 1
                            case "V112":
                                {
                                    // Doubled, like V111.
                                    item.Wert = Convert.ToByte(V_AB_2_3_5.Value * 2);
                                    break;
                                }
                            //Stufe 2
                            case "V113":
                                {
                                    // Doubled, like V111.
                                    item.Wert = Convert.ToByte(V_AB_3_3_5.Value * 2);
                                    break;
                                }
                            //Stufe 3
                            case "V114":
                                {
                                    // Doubled, like V111.
                                    item.Wert = Convert.ToByte(V_AB_4_3_5.Value * 2);
                                    break;
                                }
                            //Stufe 4
                            case "V115":
                                {
                                    // Doubled, and this is the final case of the service switch.
                                    item.Wert = Convert.ToByte(V_AB_5_3_5.Value * 2);
                                    break;
                                }
                            #endregion
                            #endregion
                            #endregion
                        }
                    }
                }

                // Customer path, which writes ParameterList, the list that
                // Datei_Lesen_Customer_Click also fills from .hec files. It covers the parameters
                // up to the P200 selections. Volume parameters such as V011 or V031 have no case
                // here and keep their values.
                if (AnmeldungCustomer == true)
                {

                    // Items are matched by Name as in the service path, and names without a case
                    // are left untouched.
                    foreach (Parameter.Param item in parameter.ParameterList)
                    {
                        switch (item.Name)
                        {
                            #region Escape
                            #region Master
                            //Parameter 2 - Manuelle Stufe 1 - Einstellung 1
                            case "P002":
                                {
                                    // This reads the same P002 control as the service path. Some
                                    // controls are shared by both lists, while others, such as
                                    // P007_Alle and P007_Alle_Service, are separate.
                                    item.Wert = Convert.ToByte(P002.Value);
                                    break;
                                }
                            //Parameter 3 - Entprellung T1-T2-T3
                            case "PAR_ENTPRELL_T1_T2_TIM":
                                {
                                    // The same shared control and unscaled coding as in the
                                    // service path.
                                    item.Wert = Convert.ToByte(PAR_ENTPRELL_T1_T2_TIM.Value);
                                    break;
                                }
                            //Parameter 4 - Schaltzeitverzögerung
                            case "P003":
                                {
                                    // Tenfold, so 1.5 becomes 15, and the control must stay at or
                                    // below 25.5.
                                    item.Wert = Convert.ToByte(P003.Value * 10);
                                    break;
                                }
                            //Parameter 5 - Nachlaufzeit Lüfter bei Modi 2-4
                            case "PAR_DELAY_LS_TIM":
                                {
                                    // Tenfold, like P003.
                                    item.Wert = Convert.ToByte(PAR_DELAY_LS_TIM.Value * 10);
                                    break;
                                }
                            //Parameter 6 - Filter bei Lüfterstop
                            case "PAR_FILTER_LS_STOP":
                                {
                                    // Inverted: a checked box gives 0 and an unchecked one 1. A
                                    // null IsChecked makes the cast throw.
                                    if ((bool)PAR_FILTER_LS_STOP.IsChecked)
                                    {
                                        item.Wert = 0;
                                    }
                                    else
                                    {
                                        item.Wert = 1;
                                    }
                                    break;
                                }
                            //Parameter 7 - Parameter 5 - Attributwert min
                            case "P005":
                                {
                                    // Unscaled value from the shared P005 control.
                                    item.Wert = Convert.ToByte(P005.Value);
                                    break;
                                }
                            //Parameter 8 - Schaltzeitverzögerung WRG-Anlge
                            case "PAR_ENTPRELL_EK_TIM":
                                {
                                    // Unscaled value from the shared control.
                                    item.Wert = Convert.ToByte(PAR_ENTPRELL_EK_TIM.Value);
                                    break;
                                }
                            //Parameter 9 - Feuchteabsenkungswert
                            case "P006":
                                {
                                    // Tenfold, so 0.5 becomes 5.
                                    item.Wert = Convert.ToByte(P006.Value * 10);
                                    break;
                                }
                            //Parameter 10 - Drehzahlregelung Direkt im WOMS
                            case "P007":
                                {
                                    // Alle gives 1 and Zuluft gives 0, read from the customer
                                    // radio buttons. The later check wins if both are set.
                                    if ((bool)P007_Alle.IsChecked)
                                    {
                                        item.Wert = 1;
                                    }
                                    if ((bool)P007_Zuluft.IsChecked)
                                    {
                                        item.Wert = 0;
                                    }
                                    break;
                                }
                            //Parameter 11 - Start / Stopp
                            case "P008":
                                {
                                    // Codes 1 to 5 in option order from the customer radio
                                    // buttons. The last checked one wins, and with none checked
                                    // the old value stays.
                                    if ((bool)P008_Querluft.IsChecked)
                                    {
                                        item.Wert = 1;
                                    }
                                    if ((bool)P008_Zuluft.IsChecked)
                                    {
                                        item.Wert = 2;
                                    }
                                    if ((bool)P008_LS0.IsChecked)
                                    {
                                        item.Wert = 3;
                                    }
                                    if ((bool)P008_LS5.IsChecked)
                                    {
                                        item.Wert = 4;
                                    }
                                    if ((bool)P008_Abluft.IsChecked)
                                    {
                                        item.Wert = 5;
                                    }
                                    break;
                                }
                            //Parameter 12 - Funktion ext. Wahltaster
                            case "FKT_EXTERN":
                                {
                                    // Codes 1, 2, 3 and 5 match the service path, but the LS5
                                    // option (code 4) is handled separately below.
                                    if ((bool)FKT_EXTERN_Normalbetrieb_KWL42.IsChecked)
                                    {
                                        item.Wert = 1;
                                    }
                                    if ((bool)FKT_EXTERN_Zuluft_KWL42.IsChecked)
                                    {
                                        item.Wert = 2;
                                    }
                                    if ((bool)FKT_EXTERN_LS0_KWL42.IsChecked)
                                    {
                                        item.Wert = 3;
                                    }
                                    if ((bool)FKT_EXTERN_Abluft_KWL42.IsChecked)
                                    {
                                        item.Wert = 5;
                                    }
                                    // LS5 (code 4) is only used when PARAM_ID is not 13. It is
                                    // tested after Abluft, so if both were checked 4 would win.
                                    // This path has no code 6.
                                    if (PARAM_ID != 13)
                                    {
                                        if ((bool)FKT_EXTERN_LS5_KWL42.IsChecked)
                                        {
                                            item.Wert = 4;
                                        }
                                    }
                                    break;
                                }
                            //Parameter 13 - Zeitschalter
                            case "P009":
                                {
                                    // 0 for LS0 aktiv and 1 for nicht aktiv, from the customer
                                    // radio buttons.
                                    if ((bool)P009_LS0_aktiv.IsChecked)
                                    {
                                        item.Wert = 0;
                                    }
                                    if ((bool)P009_LS0_nicht_aktiv.IsChecked)
                                    {
                                        item.Wert = 1;
                                    }
                                    break;
                                }
                            //Parameter 14 - Lüfterstufe Minimum
                            case "LS_STUFE_MIN":
                                {
                                    // The same 0/1 coding with the KWL42 customer radio buttons.
                                    if ((bool)LS_STUFE_MIN_LS0_aktiv_KWL42.IsChecked)
                                    {
                                        item.Wert = 0;
                                    }
                                    if ((bool)LS_STUFE_MIN_LS0_nicht_aktiv_KWL42.IsChecked)
                                    {
                                        item.Wert = 1;
                                    }
                                    break;
                                }
                            //Parameter 15 - Anlagentyp
                            case "P050":
                                {
                                    // Type codes 1 to 5 in option order, with the last checked
                                    // option winning.
                                    if ((bool)P050_1_1.IsChecked)
                                    {
                                        item.Wert = 1;
                                    }
                                    if ((bool)P050_1_2.IsChecked)
                                    {
                                        item.Wert = 2;
                                    }
                                    if ((bool)P050_2_3.IsChecked)
                                    {
                                        item.Wert = 3;
                                    }
                                    if ((bool)P050_3_4.IsChecked)
                                    {
                                        item.Wert = 4;
                                    }
                                    if ((bool)P050_3_5.IsChecked)
                                    {
                                        item.Wert = 5;
                                    }
                                    // Like the service path, this runs inside the loop with
                                    // whatever value P050 now holds, including an unchanged one
                                    // when no option was checked.
                                    Dynamic_Visibility(item.Wert);
                                    break;
                                }
                            //Parameter 16 - Filterwechsel-Intervall
                            case "P040":
                                {
                                    // The interval number itself is stored: 3, 6, 9 or 12.
                                    if ((bool)P040_3.IsChecked)
                                    {
                                        item.Wert = 3;
                                    }
                                    if ((bool)P040_6.IsChecked)
                                    {
                                        item.Wert = 6;
                                    }
                                    if ((bool)P040_9.IsChecked)
                                    {
                                        item.Wert = 9;
                                    }
                                    if ((bool)P040_12.IsChecked)
                                    {
                                        item.Wert = 12;
                                    }
                                    break;
                                }
                            //Parameter 17 - Filterwechsel-Intervall
                            case "FILTER_INTERVALL":
                                {
                                    // The same 3/6/9/12 coding, from the KWL42 customer radio
                                    // buttons.
                                    if ((bool)FILTER_INTERVALL_3_KWL42.IsChecked)
                                    {
                                        item.Wert = 3;
                                    }
                                    if ((bool)FILTER_INTERVALL_6_KWL42.IsChecked)
                                    {
                                        item.Wert = 6;
                                    }
                                    if ((bool)FILTER_INTERVALL_9_KWL42.IsChecked)
                                    {
                                        item.Wert = 9;
                                    }
                                    if ((bool)FILTER_INTERVALL_12_KWL42.IsChecked)
                                    {
                                        item.Wert = 12;
                                    }
                                    break;
                                }
                            //Parameter 18 - Bypasssteuerung aktiv
                            case "P102":
                                {
                                    // PARAM_ID 3 uses single codes 0 to 3 and is tested before the
                                    // below-10 bit form.
                                    if (PARAM_ID == 3)
                                    {
                                        if ((bool)P102_Aktiv.IsChecked)
                                        {
                                            item.Wert = 0;
                                        }
                                        if ((bool)P102_WRG.IsChecked)
                                        {
                                            item.Wert = 1;
                                        }
                                        if ((bool)P102_Querluft.IsChecked)
                                        {
                                            item.Wert = 2;
                                        }
                                        if ((bool)P102_Zuluft.IsChecked)
                                        {
                                            item.Wert = 3;
                                        }
                                    }
                                    else
                                    {
                                        // IDs of 10 and above, other than 3, assign nothing, so
                                        // P102 keeps its previous Wert.
                                        if (PARAM_ID < 10)
                                        {
                                            // Bit sum rebuilt from zero: WRG 1, Querluft 2, Zuluft
                                            // 4 and Abluft 8. For example, Querluft plus Abluft
                                            // gives 10.
                                            item.Wert = 0;
                                            if (P102_WRG2.IsChecked == true)
                                            {
                                                item.Wert += 1;
                                            }
                                            if (P102_Querluft2.IsChecked == true)
                                            {
                                                item.Wert += 2;
                                            }
                                            if (P102_Zuluft2.IsChecked == true)
                                            {
                                                item.Wert += 4;
                                            }
                                            if (P102_Abluft2.IsChecked == true)
                                            {
                                                item.Wert += 8;
                                            }
                                        }                                        
                                    }
                                    break;
                                }
                            //Parameter 19 - Bypass aktiv
                            case "PAR_BA_AKTIV":
                                {
                                    // Four-bit sum: WRG 1, Normalbetrieb 2, Zuluft 4 and Abluft 8,
                                    // in the range 0 to 15.
                                    item.Wert = 0;
                                    if (PAR_BA_AKTIV_WRG_KWL42.IsChecked == true)
                                    {
                                        item.Wert += 1;
                                    }
                                    if (PAR_BA_AKTIV_Normalbetrieb_KWL42.IsChecked == true)
                                    {
                                        item.Wert += 2;
                                    }
                                    if (PAR_BA_AKTIV_Zuluft_KWL42.IsChecked == true)
                                    {
                                        item.Wert += 4;
                                    }
                                    if (PAR_BA_AKTIV_Abluft_KWL42.IsChecked == true)
                                    {
                                        item.Wert += 8;
                                    }
                                    break;
                                }
                            //Parameter 20 - Bypass sensorgeführt
                            case "PAR_BA_SENSORGEFUEHRT":
                                {
                                    // The same four-bit layout as PAR_BA_AKTIV. WRG plus
                                    // Normalbetrieb gives 3.
                                    item.Wert = 0;
                                    if (PAR_BA_SENSORGEFUEHRT_WRG_KWL42.IsChecked == true)
                                    {
                                        item.Wert += 1;
                                    }
                                    if (PAR_BA_SENSORGEFUEHRT_Normalbetrieb_KWL42.IsChecked == true)
                                    {
                                        item.Wert += 2;
                                    }
                                    if (PAR_BA_SENSORGEFUEHRT_Zuluft_KWL42.IsChecked == true)
                                    {
                                        item.Wert += 4;
                                    }
                                    if (PAR_BA_SENSORGEFUEHRT_Abluft_KWL42.IsChecked == true)
                                    {
                                        item.Wert += 8;
                                    }
                                    break;
                                }
                            //Parameter 21 - Schlafmodus-Parameter - Nachtabschaltung delta T
                            case "P101":
                                {
                                    // Tenfold, so 2.5 becomes 25.
                                    item.Wert = Convert.ToByte(P101.Value * 10);
                                    break;
                                }
                            //Parameter 22 - Schaltanlage
                            case "P105":
                                {
                                    // In this path P105 comes from the P105 control, not from
                                    // P105_Service.
                                    item.Wert = Convert.ToByte(P105.Value);
                                    break;
                                }
                            //Parameter 23 - Nachlaufzeit 
                            case "FKT_EXTERN_NACHLAUFZEIT":
                                {
                                    // Unscaled value from the KWL42 customer control.
                                    item.Wert = Convert.ToByte(FKT_EXTERN_NACHLAUFZEIT_KWL42.Value);
                                    break;
                                }
                            //Parameter 24 - Absoluter Feuchtesensor Wert bei minimaler Luefterstufe
                            case "SENSOR_FEUCHTE_AD_LS_1":
                                {
                                    // ID 13 picks the KWL42 or the KWL70 control, and only that
                                    // one is read.
                                    if (PARAM_ID < 13)
                                    {
                                        item.Wert = Convert.ToByte(SENSOR_FEUCHTE_AD_LS_1_KWL42.Value);
                                    }
                                    else
                                    {
                                        item.Wert = Convert.ToByte(SENSOR_FEUCHTE_AD_LS_1_KWL70.Value);
                                    }                                    
                                    break;
                                }
                            //Parameter 25 -  Absoluter Feuchtesensor Wert bei maximaler Luefterstufe
                            case "SENSOR_FEUCHTE_AD_LS_MAX":
                                {
                                    // The same ID 13 split, unscaled.
                                    if (PARAM_ID < 13)
                                    {
                                        item.Wert = Convert.ToByte(SENSOR_FEUCHTE_AD_LS_MAX_KWL42.Value);
                                    }
                                    else
                                    {
                                        item.Wert = Convert.ToByte(SENSOR_FEUCHTE_AD_LS_MAX_KWL70.Value);
                                    }                                    
                                    break;
                                }
                            //Parameter 26 - Absoluter CO2/VOC-Sensor Wert bei minimaler Luefterstufe
                            case "SENSOR_CO2_VOC_AD_LS_1":
                                {
                                    // The same ID 13 split, unscaled.
                                    if (PARAM_ID < 13)
                                    {
                                        item.Wert = Convert.ToByte(SENSOR_CO2_VOC_AD_LS_1_KWL42.Value);
                                    }
                                    else
                                    {
                                        item.Wert = Convert.ToByte(SENSOR_CO2_VOC_AD_LS_1_KWL70.Value);
                                    }                                    
                                    break;
                                }
                            //Parameter 27 - Absoluter CO2/VOC-Sensor Wert bei maximaler Luefterstufe
                            case "SENSOR_CO2_VOC_AD_LS_MAX":
                                {
                                    // The same ID 13 split, unscaled.
                                    if (PARAM_ID < 13)
                                    {
                                        item.Wert = Convert.ToByte(SENSOR_CO2_VOC_AD_LS_MAX_KWL42.Value);
                                    }
                                    else
                                    {
                                        item.Wert = Convert.ToByte(SENSOR_CO2_VOC_AD_LS_MAX_KWL70.Value);
                                    }                                    
                                    break;
                                }
                            //Parameter 28 - Absoluter Ext. Sensor Wert bei min. Lueftstufe
                            case "SENSOR_EXT_AD_LS_1":
                                {
                                    // Always the KWL70 control, whatever PARAM_ID is.
                                    item.Wert = Convert.ToByte(SENSOR_Opt_Ext_AD_LS_1_KWL70.Value);
                                    break;
                                }
                            //Parameter 29 - Absoluter Ext. Sensor Wert bei max. Lueftungsstufe
                            case "SENSOR_EXT_AD_LS_MAX":
                                {
                                    // Always the KWL70 control.
                                    item.Wert = Convert.ToByte(SENSOR_Opt_Ext_AD_LS_MAX_KWL70.Value);
                                    break;
                                }
                            //Parameter 30 - Sensoren aktiv
                            case "PAR_SENSOR_AKTIV":
                                {
                                    // Three-bit sum: Int_FTF 1, Opt_Ext 2 and Opt_Int 4, so
                                    // Opt_Ext alone gives 2 and all three give 7.
                                    item.Wert = 0;
                                    if (SENSOR_Int_FTF_KWL70.IsChecked == true)
                                    {
                                        item.Wert += 1;
                                    }
                                    if (SENSOR_Opt_Ext_KWL70.IsChecked == true)
                                    {
                                        item.Wert += 2;
                                    }
                                    if (SENSOR_Opt_Int_KWL70.IsChecked == true)
                                    {
                                        item.Wert += 4;
                                    }
                                break;
                                }
                            //Parameter 31 - Sensoren Mindestzeit bei Lüftungsstufe
                            case "SENSOR_ZEIT_LUEFTUNGSSTUFE":
                                {
                                    // The same ID 13 split as the sensor thresholds.
                                    if (PARAM_ID < 13)
                                    {
                                        item.Wert = Convert.ToByte(SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL42.Value);
                                    }
                                    else
                                    {
                                        item.Wert = Convert.ToByte(SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL70.Value);
                                    }                                    
                                    break;
                                }
                            //Parameter 32 - LED nach Leuchtdauer ausschalten 
                            case "LED_LEUCHTDAUER":
                                {
                                    // Unscaled value from the KWL42 customer control.
                                    item.Wert = Convert.ToByte(LED_LEUCHTDAUER_KWL42.Value);
                                    break;
                                }
                            //Parameter 33 - LED nach Leuchtdauer ausschalten 
                            case "P106":
                                {
                                    // Codes 1 to 5 in option order, with the last checked option
                                    // winning.
                                    if ((bool)P106_1.IsChecked == true)
                                    {
                                        item.Wert = 1;
                                    }
                                    if ((bool)P106_2.IsChecked == true)
                                    {
                                        item.Wert = 2;
                                    }
                                    if ((bool)P106_3.IsChecked == true)
                                    {
                                        item.Wert = 3;
                                    }
                                    if ((bool)P106_4.IsChecked == true)
                                    {
                                        item.Wert = 4;
                                    }
                                    if ((bool)P106_5.IsChecked == true)
                                    {
                                        item.Wert = 5;
                                    }
                                    break;
                                }
                            //Parameter 34 - LED Helligkeit 
                            case "LED_HELLIGKEIT":
                                {
                                    // Brightness codes 1 to 5, with the last checked option
                                    // winning.
                                    if ((bool)LED_HELLIGKEIT_1_KWL42.IsChecked == true)
                                    {
                                        item.Wert = 1;
                                    }
                                    if ((bool)LED_HELLIGKEIT_2_KWL42.IsChecked == true)
                                    {
                                        item.Wert = 2;
                                    }
                                    if ((bool)LED_HELLIGKEIT_3_KWL42.IsChecked == true)
                                    {
                                        item.Wert = 3;
                                    }
                                    if ((bool)LED_HELLIGKEIT_4_KWL42.IsChecked == true)
                                    {
                                        item.Wert = 4;
                                    }
                                    if ((bool)LED_HELLIGKEIT_5_KWL42.IsChecked == true)
                                    {
                                        item.Wert = 5;
                                    }
                                    break;
                                }
                            //Parameter 35 - LED bei Lüftungsstufe 0 einschalten
                            case "P107":
                                {
                                    // Inverted: a checked box gives 0 and an unchecked one 1.
                                    if ((bool)P107.IsChecked == true)
                                    {
                                        item.Wert = 0;
                                    }
                                    else
                                    {
                                        item.Wert = 1;
                                    }
                                    break;
                                }
                            //Parameter 36 - LED Dauer bei Lüfterstufe 0 angeschaltet
                            case "LED_DAUER0_ZEIT1":
                                {
                                    // Inverted: a checked box gives 0 and an unchecked one 1.
                                    if ((bool)LED_DAUER0_ZEIT1_KWL42.IsChecked == true)
                                    {
                                        item.Wert = 0;
                                    }
                                    else
                                    {
                                        item.Wert = 1;
                                    }
                                    break;
                                }
                            //Parameter 37 - Zentrales/Externes Lüfterstufen Programm
                            case "PAR_EXT_STUFE":
                                {
                                    // Below ID 10, only levels 0 to 3 can be chosen in this path,
                                    // with the first selected entry winning. If nothing is
                                    // selected, the old value stays.
                                    if (PARAM_ID < 10)
                                    {
                                        if (PAR_EXT_STUFE_0.IsSelected == true)
                                        {
                                            item.Wert = 0;
                                        }
                                        else if (PAR_EXT_STUFE_1.IsSelected == true)
                                        {
                                            item.Wert = 1;
                                        }
                                        else if (PAR_EXT_STUFE_2.IsSelected == true)
                                        {
                                            item.Wert = 2;
                                        }
                                        else if (PAR_EXT_STUFE_3.IsSelected == true)
                                        {
                                            item.Wert = 3;
                                        }
                                    }
                                    else
                                    {
                                        // From ID 10 on, the sensor entry is stored as 6, as in
                                        // the service path.
                                        if (PAR_EXT_STUFE_0_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 0;
                                        }
                                        else if (PAR_EXT_STUFE_1_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 1;
                                        }
                                        else if (PAR_EXT_STUFE_2_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 2;
                                        }
                                        else if (PAR_EXT_STUFE_3_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 3;
                                        }
                                        else if (PAR_EXT_STUFE_SENSOR_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 6;
                                        }
                                    }
                                    break;
                                }
                            //Parameter 38 - Sensoreingang (Typ)
                            case "SENSOR_TYP":
                                {
                                    // Below ID 13 the entries map directly to 0, 1 and 2.
                                    if (PARAM_ID < 13)
                                    {
                                        if (SENSOR_TYP_0_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 0;
                                        }
                                        else if (SENSOR_TYP_1_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 1;
                                        }
                                        else if (SENSOR_TYP_2_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 2;
                                        }
                                    }
                                    else
                                    {
                                        // From ID 13, the first entry gives 3, the second 0 and
                                        // the third 1, the same shifted coding as in the service
                                        // path.
                                        if (SENSOR_TYP_0_KWL70.IsSelected == true)
                                        {
                                            item.Wert = 3;
                                        }
                                        else if (SENSOR_TYP_1_KWL70.IsSelected == true)
                                        {
                                            item.Wert = 0;
                                        }
                                        else if (SENSOR_TYP_2_KWL70.IsSelected == true)
                                        {
                                            item.Wert = 1;
                                        }
                                    }
                                    break;
                                }
                            //Parameter 39 - Standby Zeit bei Sensorausschaltung (nachlauf)
                            case "SENSOR_STOPPZEIT_FTF":
                                {
                                    if (PARAM_ID < 13)
                                    {
                                        // Direct 0 to 5 mapping from the KWL42 entries, with the
                                        // first selected one winning.
                                        if (SENSOR_STOPPZEIT_FTF_0_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 0;
                                        }
                                        else if (SENSOR_STOPPZEIT_FTF_1_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 1;
                                        }
                                        else if (SENSOR_STOPPZEIT_FTF_2_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 2;
                                        }
                                        else if (SENSOR_STOPPZEIT_FTF_3_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 3;
                                        }
                                        else if (SENSOR_STOPPZEIT_FTF_4_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 4;
                                        }
                                        else if (SENSOR_STOPPZEIT_FTF_5_KWL42.IsSelected == true)
                                        {
                                            item.Wert = 5;
                                        }
                                    }
                                    else
                                    {
                                        // The same 0 to 5 mapping from the KWL70 entries.
                                        if (SENSOR_STOPPZEIT_FTF_0_KWL70.IsSelected == true)
                                        {
                                            item.Wert = 0;
                                        }
                                        else if (SENSOR_STOPPZEIT_FTF_1_KWL70.IsSelected == true)
                                        {
                                            item.Wert = 1;
                                        }
                                        else if (SENSOR_STOPPZEIT_FTF_2_KWL70.IsSelected == true)
                                        {
                                            item.Wert = 2;
                                        }
                                        else if (SENSOR_STOPPZEIT_FTF_3_KWL70.IsSelected == true)
                                        {
                                            item.Wert = 3;
                                        }
                                        else if (SENSOR_STOPPZEIT_FTF_4_KWL70.IsSelected == true)
                                        {
                                            item.Wert = 4;
                                        }
                                        else if (SENSOR_STOPPZEIT_FTF_5_KWL70.IsSelected == true)
                                        {
                                            item.Wert = 5;
                                        }
                                    }
                                    
                                    break;
                                }
                            //Parameter 40 - Schlummer-/Partymodus Aktive Tasten
                            case "PAR_SCHLUMMER_PARTY_AKTIV":
                                {
                                    // Two-bit sum rebuilt from zero: the first box adds 1 and the
                                    // second adds 2.
                                    item.Wert = 0;
                                    if (PARAM_ID < 10)
                                    {
                                        if ((bool)PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked == true)
                                        {
                                            item.Wert += 1;
                                        }
                                        if ((bool)PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked == true)
                                        {
                                            item.Wert += 2;
                                        }
                                    }
                                    else
                                    {
                                        if ((bool)PAR_SCHLUMMER_PARTY_AKTIV_0_KWL42.IsChecked == true)
                                        {
                                            item.Wert += 1;
                                        }
                                        if ((bool)PAR_SCHLUMMER_PARTY_AKTIV_1_KWL42.IsChecked == true)
                                        {
                                            item.Wert += 2;
                                        }
                                    }
                                    break;
                                }
                            // From here on the cases have no parameter-number comment but follow
                            // the same pattern.
                            case "PAR_SCHLUMMER_DAUER":
                                {
                                    if (PARAM_ID < 10)
                                    {
                                        // An explicit cast, unlike the Convert.ToByte used for the
                                        // same parameter in the service list. A fractional value
                                        // is cut off rather than rounded (2.7 gives 2), and an
                                        // out-of-range value raises no OverflowException in an
                                        // unchecked context.
                                        item.Wert = (byte)PAR_SCHLUMMER_DAUER.Value;
                                    }
                                    else
                                    {
                                        // The same explicit cast, applied to the KWL42 control.
                                        item.Wert = (byte)PAR_SCHLUMMER_DAUER_KWL42.Value;
                                    }
                                    break;
                                }
                            case "PAR_PARTY_DAUER":
                                {
                                    if (PARAM_ID < 10)
                                    {
                                        // An explicit cast as for PAR_SCHLUMMER_DAUER, so
                                        // fractions are cut off rather than rounded.
                                        item.Wert = (byte)PAR_PARTY_DAUER.Value;
                                    }
                                    else
                                    {
                                        item.Wert = (byte)PAR_PARTY_DAUER_KWL42.Value;
                                    }
                                    break;
                                }
                            case "P200_1":
                                {
                                    if (PARAM_ID < 10)
                                    {
                                        // List position plus one, with no selection giving 0.
                                        item.Wert = Convert.ToByte(P200_1.SelectedIndex + 1);
                                    }
                                    else
                                    {
                                        item.Wert = Convert.ToByte(P200_1_KWL42.SelectedIndex + 1);
                                    }
                                    break;
                                }
                            case "P200_2":
                                {
                                    if (PARAM_ID < 10)
                                    {
                                        // The same position-plus-one coding for the second list.
                                        item.Wert = Convert.ToByte(P200_2.SelectedIndex + 1);
                                    }
                                    else
                                    {
                                        item.Wert = Convert.ToByte(P200_2_KWL42.SelectedIndex + 1);
                                    }
                                    break;
                                }
                            case "P200_3":
                                {
                                    if (PARAM_ID < 10)
                                    {
                                        // The same position-plus-one coding for the third list.
                                        item.Wert = Convert.ToByte(P200_3.SelectedIndex + 1);
                                    }
                                    else
                                    {
                                        item.Wert = Convert.ToByte(P200_3_KWL42.SelectedIndex + 1);
                                    }
                                    break;
                                }
                            case "P200_2_1":
                                {
                                    if (PARAM_ID < 10)
                                    {
                                        // Packs P200_1 into the low four bits and P200_2 into the
                                        // high four bits. For example, index 0 in both gives 1 + 1
                                        // × 16 = 17, hex 0x11.
                                        item.Wert = Convert.ToByte(P200_1.SelectedIndex + 1);
                                        item.Wert += Convert.ToByte((P200_2.SelectedIndex + 1) * 16);
                                    }
                                    else
                                    {
                                        item.Wert = Convert.ToByte(P200_1_KWL42.SelectedIndex + 1);
                                        // The same packing with the KWL42 lists. An index of 15 or
                                        // more in P200_2_KWL42 makes Convert.ToByte throw.
                                        item.Wert += Convert.ToByte((P200_2_KWL42.SelectedIndex + 1) * 16);
                                    }
                                    break;
                                }
                            case "P200_x_3":
                                {
                                    if (PARAM_ID < 10)
                                    {
                                        // Only the third selection, position plus one.
                                        item.Wert = Convert.ToByte(P200_3.SelectedIndex + 1);
                                    }
                                    else
                                    {
                                        item.Wert = Convert.ToByte(P200_3_KWL42.SelectedIndex + 1);
                                    }
                                    break;
                                }
                            #endregion
                            #region Slave
                            #endregion
                            #endregion
                        }
                    }
                }
            }
            // This runs after either branch. After a call from another thread, it therefore also
            // runs on that thread once Invoke has returned.
            Update_Boundries();                
        }


    }
}
