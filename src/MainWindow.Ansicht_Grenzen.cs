/*
 * Switches the main window between a customer layout and a service layout, copies parameter limits
 * onto the input controls, and flips the lock and unlock icons. Each of the three methods first
 * checks whether it runs on the dispatcher thread; if not, it re-invokes itself there and waits,
 * so every control access below happens on that thread. GUI_Toggle uses ServicePanel.Width as its
 * record of which layout is showing, writes the polling service flag, and ends by calling
 * Update_Boundries. Update_Boundries picks the parameter list from virtualCOM.ServiceAccess and
 * picks control families by comparing PARAM_ID with 10 and 13.
 */
using System.Windows;
using System.Threading;

namespace KWL_45_MIVIREN
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Opens the service layout only when the service panel has zero width and
        /// ServiceAuthenticated is true. Every other call lands in the customer branch, including a
        /// call while the service layout is showing and a call without authentication. So one
        /// method both opens and closes the service view, and an unauthenticated call simply
        /// rebuilds the customer view.
        /// </summary>
        public void GUI_Toggle()
        {
            // Compares the dispatcher's thread with the calling thread. From a worker thread,
            // Dispatcher.Invoke queues this same method on the UI thread and blocks the caller
            // until it has run. The re-entered call passes this check and takes the else branch,
            // so the body runs once per call.
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                // The delegate wraps this parameterless method, which is why the argument array
                // handed to Invoke is empty.
                GUI_Toggle_Callback callback = new GUI_Toggle_Callback(GUI_Toggle);
                Dispatcher.Invoke(callback, new object[] { });
            }
            else
            {
                // Width, not Visibility, is the state flag here. The branches below set it to 1009
                // or 0, and the next call reads it at this point. Any other code that changes
                // ServicePanel.Width changes which branch the next toggle takes.
                if (ServicePanel.Width == 0 && ServiceAuthenticated)
                {
                    // Called first in this branch, ahead of the layout switch, GUI_Update and
                    // Update_Boundries, so it sees the service parameter list before any of those
                    // calls run.
                    parameter.BackupParameterListService();

                    // Rewires the factory-reset button. The customer handler is detached before
                    // the service handler is attached, so with one customer subscription in place
                    // a click in the service view runs only Werkseinstellung_Service_Click.
                    // Removing a handler that is not attached does nothing on a C# event.
                    Bt_Werkseinstellung.Click -= Werkseinstellung_Customer_Click;
                    Bt_Werkseinstellung.Click += Werkseinstellung_Service_Click;
                    // Both customer grids are collapsed and set to zero width whatever PARAM_ID
                    // is, so neither takes space beside the service panel.
                    CustomerGrid.Visibility = Visibility.Collapsed;
                    CustomerGrid.Width = 0;
                    CustomerGrid_KWL42.Visibility = Visibility.Collapsed;
                    CustomerGrid_KWL42.Width = 0;
                    // The service panel gets the same 1009 width that the customer branch gives
                    // the customer grids, so the two layouts occupy the same space in turn.
                    ServicePanel.Visibility = Visibility.Visible;
                    ServicePanel.Width = 1009;
                    SaveServiceConfig.Visibility = Visibility.Visible;

                    // This flag is set here and cleared in the else branch, so the poller's flag
                    // follows the visible layout. Update_Boundries chooses its list from
                    // virtualCOM.ServiceAccess instead, which this method does not write.
                    devicePolling.ServiceAccess = true;

                    // PARAM_ID below 10 focuses the PWM tab and loads its tooltip key; 10 and
                    // above focuses the KWL42 step tab with the _KWL42 key. For example, 9 focuses
                    // PWMTab and 10 focuses StufenTab_KWL42.
                    if (PARAM_ID < 10)
                    {
                        PWMTab.Focus();
                        SetTooltipBoxText("IconKonfigurationLuefterstufen1");
                    }
                    else
                    {
                        StufenTab_KWL42.Focus();
                        SetTooltipBoxText("IconKonfigurationLuefterstufen1_KWL42");
                    }

                    // GUI_Update(false) runs before Update_Boundries, so the controls are
                    // refreshed first and their limits set afterwards. The customer branch skips
                    // GUI_Update and only resets the limits.
                    GUI_Update(false);
                    Update_Boundries();
                }
                else
                {
                    // This is the mirror of the service branch: the customer handler is attached
                    // and the service handler detached. A C# event does not ignore a second
                    // subscription of the same handler, and -= removes only one instance, so each
                    // pass through this branch adds one more Werkseinstellung_Customer_Click
                    // subscription.
                    Bt_Werkseinstellung.Click += Werkseinstellung_Customer_Click;
                    Bt_Werkseinstellung.Click -= Werkseinstellung_Service_Click;

                    // Hidden rather than Collapsed. The zero width is what GUI_Toggle checks next
                    // time, so a later call with ServiceAuthenticated true reopens the service
                    // view.
                    ServicePanel.Visibility = Visibility.Hidden;
                    ServicePanel.Width = 0;

                    // Only the grid for the current PARAM_ID is made visible: the standard
                    // customer grid below 10, the KWL42 grid otherwise. The other grid keeps
                    // whatever visibility it had, which is Collapsed after a pass through the
                    // service branch.
                    if(PARAM_ID < 10)
                        CustomerGrid.Visibility = Visibility.Visible;
                    else
                        CustomerGrid_KWL42.Visibility = Visibility.Visible;

                    // Both grids get width 1009 regardless of PARAM_ID. A collapsed grid takes no
                    // layout space, so only the visible one fills the area.
                    CustomerGrid.Width = 1009;
                    CustomerGrid_KWL42.Width = 1009;

                    // The KWL42 grid is tested first, so if both grids are visible its tooltip key
                    // wins. The final branch is reached only when neither grid is visible.
                    if (CustomerGrid_KWL42.Visibility == Visibility.Visible)
                    {
                        SetTooltipBoxText("IconMindestluefterstufe1_KWL42");
                    }
                    else if (CustomerGrid.Visibility == Visibility.Visible)
                    {
                        SetTooltipBoxText("IconFilterwechselService1");
                    }
                    else
                    {
                        // Records the tooltip key as Default and loads a minimal UTF-8 HTML page
                        // with an empty body into the browser control, replacing any earlier
                        // tooltip text.
                        tooltip = "Default";
                        TooltipBox.NavigateToString("<html>" +
                                                    "<head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" /></head>" +
                                                    "<body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\"></body>" +
                                                    "</html>");
                    }

                    // Hidden here and shown in the service branch, so the save button's visibility
                    // follows the layout.
                    SaveServiceConfig.Visibility = Visibility.Hidden;

                    devicePolling.ServiceAccess = false;

                    // Limits are recomputed on leaving as well, because the list and the controls
                    // chosen in Update_Boundries depend on virtualCOM.ServiceAccess.
                    Update_Boundries();
                }
            }
        }

        /// <summary>
        /// Copies each known parameter's Min and Max onto the Minimum and Maximum of its control,
        /// and sets the two phase-ratio labels from P050. Parameter names with no matching case are
        /// skipped. When virtualCOM.ServiceAccess is false it reads ParameterList into the
        /// customer-view controls. When true it reads ParameterListService into the _Service,
        /// V-prefixed and KWL42/KWL70 configuration controls.
        /// </summary>
        internal void Update_Boundries()
        {
            // Same marshalling as GUI_Toggle: a call from another thread blocks until the UI
            // thread has run this method.
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                Update_Boundries_Callback callback = new Update_Boundries_Callback(Update_Boundries);
                Dispatcher.Invoke(callback, new object[] { });
            }
            else
            {
                // When ParameterList is null or empty nothing changes, not even the ratio labels
                // or the service controls. Only ParameterList is tested here, so the service
                // branch further down still expects ParameterListService to be non-null.
                if (parameter.ParameterList == null || parameter.ParameterList.Count == 0)
                    return;

                // The scan does not stop at the first match, so if P050 appeared twice the last
                // entry would set the labels. Equals on Name compares case-sensitively.
                foreach (Parameter.Param Param in parameter.ParameterList)
                {
                    if(Param.Name.Equals("P050"))
                    {
                        // Wert selects one pair of language strings for the supply-phase and
                        // extract-phase labels: 1 gives the _11 pair, 2 the _12 pair, 3 the _23
                        // pair, 4 the _34 pair and 5 the _35 pair. Any other value, such as 0 or
                        // 6, falls to default and shows the same pair as 1.
                        switch(Param.Wert)
                        {
                            case 1: Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_11;
                                    Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_11;
                                    break;
                            case 2: Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_12;
                                    Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_12;
                                    break;
                            case 3: Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_23;
                                    Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_23;
                                    break;
                            case 4: Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_34;
                                    Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_34;
                                    break;
                            case 5: Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_35;
                                    Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_35;
                                    break;
                            default: Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_11;
                                     Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_11;
                                     break;
                        }
                    }
                }

                // The choice of list follows virtualCOM.ServiceAccess. Customer controls take
                // their limits from ParameterList and service controls from ParameterListService,
                // so each run updates only the set that matches this flag.
                if (!virtualCOM.ServiceAccess)
                {
                    // Inside this foreach, continue after each case moves straight to the next
                    // parameter; here it has the same effect as break.
                    foreach (Parameter.Param Param in parameter.ParameterList)
                    {
                        switch (Param.Name)
                        {
                            // P105 and FKT_EXTERN_NACHLAUFZEIT each have a single target control,
                            // whatever PARAM_ID is.
                            case "P105":
                                P105.Maximum = Param.Max;
                                P105.Minimum = Param.Min;
                                continue;
                            case "FKT_EXTERN_NACHLAUFZEIT":
                                FKT_EXTERN_NACHLAUFZEIT_KWL42.Maximum = Param.Max;
                                FKT_EXTERN_NACHLAUFZEIT_KWL42.Minimum = Param.Min;
                                continue;
                            // For the sensor thresholds, PARAM_ID below 13 targets the _KWL42
                            // control and 13 or above the _KWL70 control. For example, PARAM_ID 12
                            // sets SENSOR_FEUCHTE_AD_LS_1_KWL42, and PARAM_ID 13 sets
                            // SENSOR_FEUCHTE_AD_LS_1_KWL70.
                            case "SENSOR_FEUCHTE_AD_LS_1":
                                {
                                    if (PARAM_ID < 13)
                                    {
                                        SENSOR_FEUCHTE_AD_LS_1_KWL42.Maximum = Param.Max;
                                        SENSOR_FEUCHTE_AD_LS_1_KWL42.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        SENSOR_FEUCHTE_AD_LS_1_KWL70.Maximum = Param.Max;
                                        SENSOR_FEUCHTE_AD_LS_1_KWL70.Minimum = Param.Min;
                                    }
                                    continue;
                                }
                            case "SENSOR_FEUCHTE_AD_LS_MAX":
                                {
                                    if (PARAM_ID < 13)
                                    {
                                        SENSOR_FEUCHTE_AD_LS_MAX_KWL42.Maximum = Param.Max;
                                        SENSOR_FEUCHTE_AD_LS_MAX_KWL42.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        SENSOR_FEUCHTE_AD_LS_MAX_KWL70.Maximum = Param.Max;
                                        SENSOR_FEUCHTE_AD_LS_MAX_KWL70.Minimum = Param.Min;
                                    }
                                    continue;
                                }
                            case "SENSOR_CO2_VOC_AD_LS_1":
                                {
                                    if (PARAM_ID < 13)
                                    {
                                        SENSOR_CO2_VOC_AD_LS_1_KWL42.Maximum = Param.Max;
                                        SENSOR_CO2_VOC_AD_LS_1_KWL42.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        SENSOR_CO2_VOC_AD_LS_1_KWL70.Maximum = Param.Max;
                                        SENSOR_CO2_VOC_AD_LS_1_KWL70.Minimum = Param.Min;
                                    }
                                    continue;
                                }
                            case "SENSOR_CO2_VOC_AD_LS_MAX":
                                {
                                    if (PARAM_ID < 13)
                                    {
                                        SENSOR_CO2_VOC_AD_LS_MAX_KWL42.Maximum = Param.Max;
                                        SENSOR_CO2_VOC_AD_LS_MAX_KWL42.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        SENSOR_CO2_VOC_AD_LS_MAX_KWL70.Maximum = Param.Max;
                                        SENSOR_CO2_VOC_AD_LS_MAX_KWL70.Minimum = Param.Min;
                                    }
                                    continue;
                                }
                            // The external sensor limits have no PARAM_ID test and always go to
                            // the _KWL70 controls.
                            case "SENSOR_EXT_AD_LS_1":
                                {
                                    SENSOR_Opt_Ext_AD_LS_1_KWL70.Maximum = Param.Max;
                                    SENSOR_Opt_Ext_AD_LS_1_KWL70.Minimum = Param.Min;
                                    continue;
                                }
                            case "SENSOR_EXT_AD_LS_MAX":
                                {
                                    SENSOR_Opt_Ext_AD_LS_MAX_KWL70.Maximum = Param.Max;
                                    SENSOR_Opt_Ext_AD_LS_MAX_KWL70.Minimum = Param.Min;
                                    continue;
                                }
                            case "SENSOR_ZEIT_LUEFTUNGSSTUFE":
                                {
                                    if (PARAM_ID < 13)
                                    {
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL42.Maximum = Param.Max;
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL42.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL70.Maximum = Param.Max;
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_KWL70.Minimum = Param.Min;
                                    }
                                    continue;
                                }
                            // LED_LEUCHTDAUER likewise always targets the KWL42 control.
                            case "LED_LEUCHTDAUER":
                                LED_LEUCHTDAUER_KWL42.Maximum = Param.Max;
                                LED_LEUCHTDAUER_KWL42.Minimum = Param.Min;
                                continue;
                            // The Schlummer and party durations split at 10, not 13: the
                            // unsuffixed control below 10, the _KWL42 control from 10 up. So
                            // PARAM_ID 11 puts these and the sensor limits on _KWL42 controls.
                            // PARAM_ID 14 puts these on _KWL42 but the sensor limits on _KWL70.
                            case "PAR_SCHLUMMER_DAUER":
                                {
                                    if (PARAM_ID < 10)
                                    {
                                        PAR_SCHLUMMER_DAUER.Maximum = Param.Max;
                                        PAR_SCHLUMMER_DAUER.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        PAR_SCHLUMMER_DAUER_KWL42.Maximum = Param.Max;
                                        PAR_SCHLUMMER_DAUER_KWL42.Minimum = Param.Min;
                                    }
                                    continue;
                                }
                            case "PAR_PARTY_DAUER":
                                {
                                    if (PARAM_ID < 10)
                                    {
                                        PAR_PARTY_DAUER.Maximum = Param.Max;
                                        PAR_PARTY_DAUER.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        PAR_PARTY_DAUER_KWL42.Maximum = Param.Max;
                                        PAR_PARTY_DAUER_KWL42.Minimum = Param.Min;
                                    }
                                    continue;
                                }
                            // Any parameter not named above leaves every control unchanged.
                            default:
                                continue;
                        }
                    }
                }
                else
                {
                    // Service view: this loop walks ParameterListService, which the null-or-empty
                    // check at the top does not cover. Each case ends with break, which leaves the
                    // switch and moves on to the next parameter. Names without a case fall out of
                    // the switch untouched.
                    foreach (Parameter.Param Param in parameter.ParameterListService)
                    {
                        switch (Param.Name)
                        {
                            // P002 and PAR_ENTPRELL_T1_T2_TIM are copied unscaled.
                            case "P002":
                                P002.Maximum = Param.Max;
                                P002.Minimum = Param.Min;
                                break;
                            case "PAR_ENTPRELL_T1_T2_TIM":
                                PAR_ENTPRELL_T1_T2_TIM.Maximum = Param.Max;
                                PAR_ENTPRELL_T1_T2_TIM.Minimum = Param.Min;
                                break;
                            // Both limits are divided by 10.0, so the control shows a tenth of the
                            // stored value. Division by a double literal gives fractional results,
                            // so a stored Max of 600 and Min of 5 give a range of 0.5 to 60.0.
                            // PAR_DELAY_LS_TIM, P006 and P101 use the same scale.
                            case "P003":
                                P003.Maximum = Param.Max / 10.0;
                                P003.Minimum = Param.Min / 10.0;
                                break;
                            case "PAR_DELAY_LS_TIM":
                                PAR_DELAY_LS_TIM.Maximum = Param.Max / 10.0;
                                PAR_DELAY_LS_TIM.Minimum = Param.Min / 10.0;
                                break;
                            // P005 and PAR_ENTPRELL_EK_TIM, like P002, keep their stored limits.
                            case "P005":
                                P005.Maximum = Param.Max;
                                P005.Minimum = Param.Min;
                                break;
                            case "PAR_ENTPRELL_EK_TIM":
                                PAR_ENTPRELL_EK_TIM.Maximum = Param.Max;
                                PAR_ENTPRELL_EK_TIM.Minimum = Param.Min;
                                break;
                            case "P006":
                                P006.Maximum = Param.Max / 10.0;
                                P006.Minimum = Param.Min / 10.0;
                                break;
                            case "P101":
                                P101.Maximum = Param.Max / 10.0;
                                P101.Minimum = Param.Min / 10.0;
                                break;
                            // In the service list, P105 and FKT_EXTERN_NACHLAUFZEIT go to their
                            // own service controls, not to the customer controls set in the branch
                            // above.
                            case "P105":
                                P105_Service.Maximum = Param.Max;
                                P105_Service.Minimum = Param.Min;
                                break;
                            case "FKT_EXTERN_NACHLAUFZEIT":
                                FKT_EXTERN_NACHLAUFZEIT_SERVICE_KWL42.Maximum = Param.Max;
                                FKT_EXTERN_NACHLAUFZEIT_SERVICE_KWL42.Minimum = Param.Min;
                                break;
                            // Same PARAM_ID split at 13 as in the customer branch, here onto the
                            // _Service_KWL42 and _Service_KWL70 controls.
                            case "SENSOR_FEUCHTE_AD_LS_1":
                                {
                                    if (PARAM_ID < 13)
                                    {
                                        SENSOR_FEUCHTE_AD_LS_1_Service_KWL42.Maximum = Param.Max;
                                        SENSOR_FEUCHTE_AD_LS_1_Service_KWL42.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        SENSOR_FEUCHTE_AD_LS_1_Service_KWL70.Maximum = Param.Max;
                                        SENSOR_FEUCHTE_AD_LS_1_Service_KWL70.Minimum = Param.Min;
                                    }
                                    break;
                                }
                            case "SENSOR_FEUCHTE_AD_LS_MAX":
                                {
                                    if (PARAM_ID < 13)
                                    {
                                        SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL42.Maximum = Param.Max;
                                        SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL42.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL70.Maximum = Param.Max;
                                        SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL70.Minimum = Param.Min;
                                    }
                                    break;
                                }
                            case "SENSOR_CO2_VOC_AD_LS_1":
                                {
                                    if (PARAM_ID < 13)
                                    {
                                        SENSOR_CO2_VOC_AD_LS_1_Service_KWL42.Maximum = Param.Max;
                                        SENSOR_CO2_VOC_AD_LS_1_Service_KWL42.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        SENSOR_CO2_VOC_AD_LS_1_Service_KWL70.Maximum = Param.Max;
                                        SENSOR_CO2_VOC_AD_LS_1_Service_KWL70.Minimum = Param.Min;
                                    }
                                    break;
                                }
                            case "SENSOR_CO2_VOC_AD_LS_MAX":
                                {
                                    if (PARAM_ID < 13)
                                    {
                                        SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL42.Maximum = Param.Max;
                                        SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL42.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL70.Maximum = Param.Max;
                                        SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL70.Minimum = Param.Min;
                                    }
                                    break;
                                }
                            // The external sensor limits again ignore PARAM_ID and go to the
                            // _Service_KWL70 controls.
                            case "SENSOR_EXT_AD_LS_1":
                                {
                                    SENSOR_Opt_Ext_AD_LS_1_Service_KWL70.Maximum = Param.Max;
                                    SENSOR_Opt_Ext_AD_LS_1_Service_KWL70.Minimum = Param.Min;
                                    break;
                                }
                            case "SENSOR_EXT_AD_LS_MAX":
                                {
                                    SENSOR_Opt_Ext_AD_LS_MAX_Service_KWL70.Maximum = Param.Max;
                                    SENSOR_Opt_Ext_AD_LS_MAX_Service_KWL70.Minimum = Param.Min;
                                    break;
                                }
                            case "SENSOR_ZEIT_LUEFTUNGSSTUFE":
                                {
                                    if (PARAM_ID < 13)
                                    {
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL42.Maximum = Param.Max;
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL42.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL70.Maximum = Param.Max;
                                        SENSOR_ZEIT_LUEFTUNGSSTUFE_Service_KWL70.Minimum = Param.Min;
                                    }
                                    break;
                                }
                            case "LED_LEUCHTDAUER":
                                LED_LEUCHTDAUER_Service_KWL42.Maximum = Param.Max;
                                LED_LEUCHTDAUER_Service_KWL42.Minimum = Param.Min;
                                break;
                            // Same split at 10 as in the customer branch: the _Service control
                            // below 10, the _Service_KWL42 control otherwise.
                            case "PAR_SCHLUMMER_DAUER":
                                {
                                    if (PARAM_ID < 10)
                                    {
                                        PAR_SCHLUMMER_DAUER_Service.Maximum = Param.Max;
                                        PAR_SCHLUMMER_DAUER_Service.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        PAR_SCHLUMMER_DAUER_Service_KWL42.Maximum = Param.Max;
                                        PAR_SCHLUMMER_DAUER_Service_KWL42.Minimum = Param.Min;
                                    }
                                    break;
                                }
                            case "PAR_PARTY_DAUER":
                                {
                                    if (PARAM_ID < 10)
                                    {
                                        PAR_PARTY_DAUER_Service.Maximum = Param.Max;
                                        PAR_PARTY_DAUER_Service.Minimum = Param.Min;
                                    }
                                    else
                                    {
                                        PAR_PARTY_DAUER_Service_KWL42.Maximum = Param.Max;
                                        PAR_PARTY_DAUER_Service_KWL42.Minimum = Param.Min;
                                    }
                                    break;
                                }
                            // For V011 to V015 only Maximum is halved; Minimum is copied as
                            // stored. A stored Max of 200 and Min of 20 give the control a range
                            // from 20 to 100.0. V021 to V025 and V041 to V115 follow the same
                            // pattern.
                            case "V011":
                                V011.Maximum = Param.Max / 2.0;
                                V011.Minimum = Param.Min;
                                break;
                            case "V012":
                                V012.Maximum = Param.Max / 2.0;
                                V012.Minimum = Param.Min;
                                break;
                            case "V013":
                                V013.Maximum = Param.Max / 2.0;
                                V013.Minimum = Param.Min;
                                break;
                            case "V014":
                                V014.Maximum = Param.Max / 2.0;
                                V014.Minimum = Param.Min;
                                break;
                            case "V015":
                                V015.Maximum = Param.Max / 2.0;
                                V015.Minimum = Param.Min;
                                break;
                            // The KWL42 step limits and the KWL70 settings below are copied
                            // without scaling and without a PARAM_ID test, so they are set
                            // whenever these names occur in the service list.
                            case "ZULUFT_STUFE_1":
                                ZULUFT_STUFE_1_KWL42.Maximum = Param.Max;
                                ZULUFT_STUFE_1_KWL42.Minimum = Param.Min;
                                break;
                            case "ZULUFT_STUFE_2":
                                ZULUFT_STUFE_2_KWL42.Maximum = Param.Max;
                                ZULUFT_STUFE_2_KWL42.Minimum = Param.Min;
                                break;
                            case "ZULUFT_STUFE_3":
                                ZULUFT_STUFE_3_KWL42.Maximum = Param.Max;
                                ZULUFT_STUFE_3_KWL42.Minimum = Param.Min;
                                break;
                            case "ZULUFT_STUFE_4":
                                ZULUFT_STUFE_4_KWL42.Maximum = Param.Max;
                                ZULUFT_STUFE_4_KWL42.Minimum = Param.Min;
                                break;
                            case "ZULUFT_STUFE_5":
                                ZULUFT_STUFE_5_KWL42.Maximum = Param.Max;
                                ZULUFT_STUFE_5_KWL42.Minimum = Param.Min;
                                break;
                            case "ABLUFT_STUFE_1":
                                ABLUFT_STUFE_1_KWL42.Maximum = Param.Max;
                                ABLUFT_STUFE_1_KWL42.Minimum = Param.Min;
                                break;
                            case "ABLUFT_STUFE_2":
                                ABLUFT_STUFE_2_KWL42.Maximum = Param.Max;
                                ABLUFT_STUFE_2_KWL42.Minimum = Param.Min;
                                break;
                            case "ABLUFT_STUFE_3":
                                ABLUFT_STUFE_3_KWL42.Maximum = Param.Max;
                                ABLUFT_STUFE_3_KWL42.Minimum = Param.Min;
                                break;
                            case "ABLUFT_STUFE_4":
                                ABLUFT_STUFE_4_KWL42.Maximum = Param.Max;
                                ABLUFT_STUFE_4_KWL42.Minimum = Param.Min;
                                break;
                            case "ABLUFT_STUFE_5":
                                ABLUFT_STUFE_5_KWL42.Maximum = Param.Max;
                                ABLUFT_STUFE_5_KWL42.Minimum = Param.Min;
                                break;
                            case "PAR_V_FROSTTEMP":
                                PAR_V_FROSTTEMP_KWL42.Maximum = Param.Max;
                                PAR_V_FROSTTEMP_KWL42.Minimum = Param.Min;
                                break;
                            case "TimerFrostgefahr":
                                TimerFrostgefahr_KWL70.Maximum = Param.Max;
                                TimerFrostgefahr_KWL70.Minimum = Param.Min;
                                break;
                            case "TimerFortluft":
                                TimerFortluft_KWL70.Maximum = Param.Max;
                                TimerFortluft_KWL70.Minimum = Param.Min;
                                break;
                            case "T_ODAcomp":
                                T_ODAcomp_KWL70.Maximum = Param.Max;
                                T_ODAcomp_KWL70.Minimum = Param.Min;
                                break;
                            case "T_ODAcomp2":
                                T_ODAcomp2_KWL70.Maximum = Param.Max;
                                T_ODAcomp2_KWL70.Minimum = Param.Min;
                                break;
                            case "T_EHAcomp1":
                                T_EHAcomp1_KWL70.Maximum = Param.Max;
                                T_EHAcomp1_KWL70.Minimum = Param.Min;
                                break;
                            case "T_EHAcomp2":
                                T_EHAcomp2_KWL70.Maximum = Param.Max;
                                T_EHAcomp2_KWL70.Minimum = Param.Min;
                                break;
                            case "T_EHAcomp3":
                                T_EHAcomp3_KWL70.Maximum = Param.Max;
                                T_EHAcomp3_KWL70.Minimum = Param.Min;
                                break;
                            case "SAFmindestlueftung":
                                SAFmindestlueftung_KWL70.Maximum = Param.Max;
                                SAFmindestlueftung_KWL70.Minimum = Param.Min;
                                break;
                            case "DisbKp":
                                DisbKp_KWL70.Maximum = Param.Max;
                                DisbKp_KWL70.Minimum = Param.Min;
                                break;
                            case "DisbKi":
                                DisbKi_KWL70.Maximum = Param.Max;
                                DisbKi_KWL70.Minimum = Param.Min;
                                break;
                            // The parameter names and the control names differ here: DisbMaxError
                            // sets DisbMaxErr_KWL70 and DisbMaxSumError sets DisbMaxSumErr_KWL70.
                            case "DisbMaxError":
                                DisbMaxErr_KWL70.Maximum = Param.Max;
                                DisbMaxErr_KWL70.Minimum = Param.Min;
                                break;
                            case "DisbMaxSumError":
                                DisbMaxSumErr_KWL70.Maximum = Param.Max;
                                DisbMaxSumErr_KWL70.Minimum = Param.Min;
                                break;
                            // V021 to V025 use the halved Maximum, like V011 to V015.
                            case "V021":
                                V021.Maximum = Param.Max / 2.0;
                                V021.Minimum = Param.Min;
                                break;
                            case "V022":
                                V022.Maximum = Param.Max / 2.0;
                                V022.Minimum = Param.Min;
                                break;
                            case "V023":
                                V023.Maximum = Param.Max / 2.0;
                                V023.Minimum = Param.Min;
                                break;
                            case "V024":
                                V024.Maximum = Param.Max / 2.0;
                                V024.Minimum = Param.Min;
                                break;
                            case "V025":
                                V025.Maximum = Param.Max / 2.0;
                                V025.Minimum = Param.Min;
                                break;
                            // V031 to V035 are the only V parameters in this method whose limits
                            // are copied unscaled.
                            case "V031":
                                V031.Maximum = Param.Max;
                                V031.Minimum = Param.Min;
                                break;
                            case "V032":
                                V032.Maximum = Param.Max;
                                V032.Minimum = Param.Min;
                                break;
                            case "V033":
                                V033.Maximum = Param.Max;
                                V033.Minimum = Param.Min;
                                break;
                            case "V034":
                                V034.Maximum = Param.Max;
                                V034.Minimum = Param.Min;
                                break;
                            case "V035":
                                V035.Maximum = Param.Max;
                                V035.Minimum = Param.Min;
                                break;
                            // From V041 on, parameter numbers map to controls by pattern. The tens
                            // group picks the V_ZU or V_AB family and the suffix pair, and the
                            // last digit picks the index n. V041–V045 go to V_ZU_n_1_2, V051 to
                            // V_AB_n_1_2, V061 to V_ZU_n_2_3, V071 to V_AB_n_2_3, V081 to
                            // V_ZU_n_3_4, V091 to V_AB_n_3_4, V101 to V_ZU_n_3_5 and V111 to
                            // V_AB_n_3_5. For example, V083 sets V_ZU_3_3_4.
                            case "V041":
                                V_ZU_1_1_2.Maximum = Param.Max / 2.0;
                                V_ZU_1_1_2.Minimum = Param.Min;
                                break;
                            case "V042":
                                V_ZU_2_1_2.Maximum = Param.Max / 2.0;
                                V_ZU_2_1_2.Minimum = Param.Min;
                                break;
                            case "V043":
                                V_ZU_3_1_2.Maximum = Param.Max / 2.0;
                                V_ZU_3_1_2.Minimum = Param.Min;
                                break;
                            case "V044":
                                V_ZU_4_1_2.Maximum = Param.Max / 2.0;
                                V_ZU_4_1_2.Minimum = Param.Min;
                                break;
                            case "V045":
                                V_ZU_5_1_2.Maximum = Param.Max / 2.0;
                                V_ZU_5_1_2.Minimum = Param.Min;
                                break;
                            // V051 to V055 fill the V_AB_n_1_2 set with the same halved Maximum.
                            case "V051":
                                V_AB_1_1_2.Maximum = Param.Max / 2.0;
                                V_AB_1_1_2.Minimum = Param.Min;
                                break;
                            case "V052":
                                V_AB_2_1_2.Maximum = Param.Max / 2.0;
                                V_AB_2_1_2.Minimum = Param.Min;
                                break;
                            case "V053":
                                V_AB_3_1_2.Maximum = Param.Max / 2.0;
                                V_AB_3_1_2.Minimum = Param.Min;
                                break;
                            case "V054":
                                V_AB_4_1_2.Maximum = Param.Max / 2.0;
                                V_AB_4_1_2.Minimum = Param.Min;
                                break;
                            case "V055":
                                V_AB_5_1_2.Maximum = Param.Max / 2.0;
                                V_AB_5_1_2.Minimum = Param.Min;
                                break;
                            // V061 to V065 fill the V_ZU_n_2_3 set; Maximum is halved as before.
                            case "V061":
                                V_ZU_1_2_3.Maximum = Param.Max / 2.0;
                                V_ZU_1_2_3.Minimum = Param.Min;
                                break;
                            case "V062":
                                V_ZU_2_2_3.Maximum = Param.Max / 2.0;
                                V_ZU_2_2_3.Minimum = Param.Min;
                                break;
                            case "V063":
                                V_ZU_3_2_3.Maximum = Param.Max / 2.0;
                                V_ZU_3_2_3.Minimum = Param.Min;
                                break;
                            case "V064":
                                V_ZU_4_2_3.Maximum = Param.Max / 2.0;
                                V_ZU_4_2_3.Minimum = Param.Min;
                                break;
                            case "V065":
                                V_ZU_5_2_3.Maximum = Param.Max / 2.0;
                                V_ZU_5_2_3.Minimum = Param.Min;
                                break;
                            // V071 to V075 fill the matching V_AB_n_2_3 set.
                            case "V071":
                                V_AB_1_2_3.Maximum = Param.Max / 2.0;
                                V_AB_1_2_3.Minimum = Param.Min;
                                break;
                            case "V072":
                                V_AB_2_2_3.Maximum = Param.Max / 2.0;
                                V_AB_2_2_3.Minimum = Param.Min;
                                break;
                            case "V073":
                                V_AB_3_2_3.Maximum = Param.Max / 2.0;
                                V_AB_3_2_3.Minimum = Param.Min;
                                break;
                            case "V074":
                                V_AB_4_2_3.Maximum = Param.Max / 2.0;
                                V_AB_4_2_3.Minimum = Param.Min;
                                break;
                            case "V075":
                                V_AB_5_2_3.Maximum = Param.Max / 2.0;
                                V_AB_5_2_3.Minimum = Param.Min;
                                break;
                            // V081 to V085 and V091 to V095 fill the two _3_4 sets.
                            case "V081":
                                V_ZU_1_3_4.Maximum = Param.Max / 2.0;
                                V_ZU_1_3_4.Minimum = Param.Min;
                                break;
                            case "V082":
                                V_ZU_2_3_4.Maximum = Param.Max / 2.0;
                                V_ZU_2_3_4.Minimum = Param.Min;
                                break;
                            case "V083":
                                V_ZU_3_3_4.Maximum = Param.Max / 2.0;
                                V_ZU_3_3_4.Minimum = Param.Min;
                                break;
                            case "V084":
                                V_ZU_4_3_4.Maximum = Param.Max / 2.0;
                                V_ZU_4_3_4.Minimum = Param.Min;
                                break;
                            case "V085":
                                V_ZU_5_3_4.Maximum = Param.Max / 2.0;
                                V_ZU_5_3_4.Minimum = Param.Min;
                                break;
                            case "V091":
                                V_AB_1_3_4.Maximum = Param.Max / 2.0;
                                V_AB_1_3_4.Minimum = Param.Min;
                                break;
                            case "V092":
                                V_AB_2_3_4.Maximum = Param.Max / 2.0;
                                V_AB_2_3_4.Minimum = Param.Min;
                                break;
                            case "V093":
                                V_AB_3_3_4.Maximum = Param.Max / 2.0;
                                V_AB_3_3_4.Minimum = Param.Min;
                                break;
                            case "V094":
                                V_AB_4_3_4.Maximum = Param.Max / 2.0;
                                V_AB_4_3_4.Minimum = Param.Min;
                                break;
                            case "V095":
                                V_AB_5_3_4.Maximum = Param.Max / 2.0;
                                V_AB_5_3_4.Minimum = Param.Min;
                                break;
                            // V101 to V105 and V111 to V115 fill the two _3_5 sets; for example,
                            // V111 sets V_AB_1_3_5 and V115 sets V_AB_5_3_5.
                            case "V101":
                                V_ZU_1_3_5.Maximum = Param.Max / 2.0;
                                V_ZU_1_3_5.Minimum = Param.Min;
                                break;
                            case "V102":
                                V_ZU_2_3_5.Maximum = Param.Max / 2.0;
                                V_ZU_2_3_5.Minimum = Param.Min;
                                break;
                            case "V103":
                                V_ZU_3_3_5.Maximum = Param.Max / 2.0;
                                V_ZU_3_3_5.Minimum = Param.Min;
                                break;
                            case "V104":
                                V_ZU_4_3_5.Maximum = Param.Max / 2.0;
                                V_ZU_4_3_5.Minimum = Param.Min;
                                break;
                            case "V105":
                                V_ZU_5_3_5.Maximum = Param.Max / 2.0;
                                V_ZU_5_3_5.Minimum = Param.Min;
                                break;
                            case "V111":
                                V_AB_1_3_5.Maximum = Param.Max / 2.0;
                                V_AB_1_3_5.Minimum = Param.Min;
                                break;
                            case "V112":
                                V_AB_2_3_5.Maximum = Param.Max / 2.0;
                                V_AB_2_3_5.Minimum = Param.Min;
                                break;
                            case "V113":
                                V_AB_3_3_5.Maximum = Param.Max / 2.0;
                                V_AB_3_3_5.Minimum = Param.Min;
                                break;
                            case "V114":
                                V_AB_4_3_5.Maximum = Param.Max / 2.0;
                                V_AB_4_3_5.Minimum = Param.Min;
                                break;
                            case "V115":
                                V_AB_5_3_5.Maximum = Param.Max / 2.0;
                                V_AB_5_3_5.Minimum = Param.Min;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the standard and the KWL42 icon pairs together, independent of PARAM_ID. It
        /// reads PINLocked but never writes it. When PINLocked is true the unlock icons are shown
        /// and the lock icons collapsed, and when false the reverse. Two calls without a change to
        /// PINLocked leave the icons as they were after the first.
        /// </summary>
        public void PIN_Toggle()
        {
            // Same dispatcher check as the other methods; the callback re-enters this method on
            // the UI thread and the caller waits for it.
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                PIN_Toggle_Callback callback = new PIN_Toggle_Callback(PIN_Toggle);
                Dispatcher.Invoke(callback, new object[] { });
            }
            else
            {
                // Collapsed rather than Hidden, so the icon that is not shown takes no layout
                // space.
                if(PINLocked)
                {
                    LockIcon.Visibility = Visibility.Collapsed;
                    UnlockIcon.Visibility = Visibility.Visible;

                    LockIcon_KWL42.Visibility = Visibility.Collapsed;
                    UnlockIcon_KWL42.Visibility = Visibility.Visible;
                }
                else
                {
                    LockIcon.Visibility = Visibility.Visible;
                    UnlockIcon.Visibility = Visibility.Collapsed;

                    LockIcon_KWL42.Visibility = Visibility.Visible;
                    UnlockIcon_KWL42.Visibility = Visibility.Collapsed;
                }
            }
        }
    }
}
