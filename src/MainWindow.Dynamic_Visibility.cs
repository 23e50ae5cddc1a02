/*
 * Switches a window's control panel between five ratio layouts. Dynamic_Visibility first hides
 * every V_ZU_* and V_AB_* control. The switch on Ratio then sets the two phase labels from the
 * language set and shows only the controls for the chosen layout. Case 1 shows V011 in place of
 * any V_ZU/V_AB group, while cases 2 to 5 hide V011 and show columns 2 to 5 of their own suffix
 * group. When ConfigLoadedService is true, the method also enables V011–V015 and V021–V025 for
 * case 1 and disables them for the others. Because it writes WPF control properties, it has to run
 * on the window's UI thread.
 */
using System.Windows;

namespace KWL_45_MIVIREN
{
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Ratio selects the layout, and only 1 to 5 match a case. Any other value leaves all 50
        /// V_ZU/V_AB controls hidden after the reset and changes no label, no V011 visibility and
        /// no enabled state. Calling again with the same value gives the same result, because each
        /// call starts from the full reset.
        /// </summary>
        internal void Dynamic_Visibility(int Ratio)
        {
            // Hides all 25 V_ZU controls, five per suffix group (_1_1, _1_2, _2_3, _3_4, _3_5), so
            // a layout shown by an earlier call cannot stay on screen when the ratio changes.
            // Hidden, unlike Collapsed, keeps each control's layout space, so the surrounding
            // layout does not shift between ratios.
            V_ZU_1_1_1.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_2_1_1.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_3_1_1.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_4_1_1.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_5_1_1.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_1_1_2.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_2_1_2.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_3_1_2.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_4_1_2.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_5_1_2.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_1_2_3.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_2_2_3.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_3_2_3.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_4_2_3.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_5_2_3.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_1_3_4.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_2_3_4.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_3_3_4.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_4_3_4.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_5_3_4.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_1_3_5.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_2_3_5.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_3_3_5.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_4_3_5.Visibility = System.Windows.Visibility.Hidden;
            V_ZU_5_3_5.Visibility = System.Windows.Visibility.Hidden;

            // Same reset for the 25 V_AB controls. The cases below show the V_ZU and V_AB controls
            // of one group together, so both sets must be cleared first.
            V_AB_1_1_1.Visibility = System.Windows.Visibility.Hidden;
            V_AB_2_1_1.Visibility = System.Windows.Visibility.Hidden;
            V_AB_3_1_1.Visibility = System.Windows.Visibility.Hidden;
            V_AB_4_1_1.Visibility = System.Windows.Visibility.Hidden;
            V_AB_5_1_1.Visibility = System.Windows.Visibility.Hidden;
            V_AB_1_1_2.Visibility = System.Windows.Visibility.Hidden;
            V_AB_2_1_2.Visibility = System.Windows.Visibility.Hidden;
            V_AB_3_1_2.Visibility = System.Windows.Visibility.Hidden;
            V_AB_4_1_2.Visibility = System.Windows.Visibility.Hidden;
            V_AB_5_1_2.Visibility = System.Windows.Visibility.Hidden;
            V_AB_1_2_3.Visibility = System.Windows.Visibility.Hidden;
            V_AB_2_2_3.Visibility = System.Windows.Visibility.Hidden;
            V_AB_3_2_3.Visibility = System.Windows.Visibility.Hidden;
            V_AB_4_2_3.Visibility = System.Windows.Visibility.Hidden;
            V_AB_5_2_3.Visibility = System.Windows.Visibility.Hidden;
            V_AB_1_3_4.Visibility = System.Windows.Visibility.Hidden;
            V_AB_2_3_4.Visibility = System.Windows.Visibility.Hidden;
            V_AB_3_3_4.Visibility = System.Windows.Visibility.Hidden;
            V_AB_4_3_4.Visibility = System.Windows.Visibility.Hidden;
            V_AB_5_3_4.Visibility = System.Windows.Visibility.Hidden;
            V_AB_1_3_5.Visibility = System.Windows.Visibility.Hidden;
            V_AB_2_3_5.Visibility = System.Windows.Visibility.Hidden;
            V_AB_3_3_5.Visibility = System.Windows.Visibility.Hidden;
            V_AB_4_3_5.Visibility = System.Windows.Visibility.Hidden;
            V_AB_5_3_5.Visibility = System.Windows.Visibility.Hidden;

            // Each case pairs its label texts with one target: 1 with V011, 2 with _1_2, 3 with
            // _2_3, 4 with _3_4, and 5 with _3_5. No case shows the _1_1 group or any control with
            // index 1 (V_ZU_1_*, V_AB_1_*), so these stay hidden after every call.
            switch (Ratio)
            {
                case 1:
                    // The label texts are read from language._LanguageSet at the moment of the
                    // call, so they match the language set loaded at that time.
                    Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_11;
                    Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_11;

                    // Only V011's visibility is set here. The method never changes the visibility
                    // of V012–V025 in any case.
                    V011.Visibility = System.Windows.Visibility.Visible;

                    // With ConfigLoadedService false, the ten V0xx controls keep whatever
                    // IsEnabled value they already had, so a ratio switch made in that state
                    // neither enables nor disables them.
                    if (ConfigLoadedService)
                    {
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
                    }



                    break;

                case 2:
                    Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_12;
                    Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_12;

                    // This line is needed because the reset above does not cover V011. Without it,
                    // V011 made visible by an earlier Ratio 1 call would remain visible under this
                    // layout.
                    V011.Visibility = System.Windows.Visibility.Hidden;
                    // Shows columns 2 to 5 of the _1_2 group for both V_ZU and V_AB, eight
                    // controls in all. Column 1 of the group stays hidden from the reset.
                    V_ZU_2_1_2.Visibility = System.Windows.Visibility.Visible;
                    V_ZU_3_1_2.Visibility = System.Windows.Visibility.Visible;
                    V_ZU_4_1_2.Visibility = System.Windows.Visibility.Visible;
                    V_ZU_5_1_2.Visibility = System.Windows.Visibility.Visible;
                    V_AB_2_1_2.Visibility = System.Windows.Visibility.Visible;
                    V_AB_3_1_2.Visibility = System.Windows.Visibility.Visible;
                    V_AB_4_1_2.Visibility = System.Windows.Visibility.Visible;
                    V_AB_5_1_2.Visibility = System.Windows.Visibility.Visible;

                    // Cases 2 to 5 disable the same ten controls that case 1 enables. For example,
                    // Ratio 1 followed by Ratio 3 with ConfigLoadedService true leaves V011 hidden
                    // and V011–V025 disabled.
                    if (ConfigLoadedService)
                    {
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
                    }

                    break;

                case 3:
                    Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_23;
                    Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_23;

                    V011.Visibility = System.Windows.Visibility.Hidden;
                    // Same pattern as case 2, using the _2_3 group.
                    V_ZU_2_2_3.Visibility = System.Windows.Visibility.Visible;
                    V_ZU_3_2_3.Visibility = System.Windows.Visibility.Visible;
                    V_ZU_4_2_3.Visibility = System.Windows.Visibility.Visible;
                    V_ZU_5_2_3.Visibility = System.Windows.Visibility.Visible;
                    V_AB_2_2_3.Visibility = System.Windows.Visibility.Visible;
                    V_AB_3_2_3.Visibility = System.Windows.Visibility.Visible;
                    V_AB_4_2_3.Visibility = System.Windows.Visibility.Visible;
                    V_AB_5_2_3.Visibility = System.Windows.Visibility.Visible;

                    if (ConfigLoadedService)
                    {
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
                    }

                    break;

                case 4:
                    Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_34;
                    Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_34;

                    V011.Visibility = System.Windows.Visibility.Hidden;
                    // Same pattern, using the _3_4 group.
                    V_ZU_2_3_4.Visibility = System.Windows.Visibility.Visible;
                    V_ZU_3_3_4.Visibility = System.Windows.Visibility.Visible;
                    V_ZU_4_3_4.Visibility = System.Windows.Visibility.Visible;
                    V_ZU_5_3_4.Visibility = System.Windows.Visibility.Visible;
                    V_AB_2_3_4.Visibility = System.Windows.Visibility.Visible;
                    V_AB_3_3_4.Visibility = System.Windows.Visibility.Visible;
                    V_AB_4_3_4.Visibility = System.Windows.Visibility.Visible;
                    V_AB_5_3_4.Visibility = System.Windows.Visibility.Visible;

                    if (ConfigLoadedService)
                    {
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
                    }

                    break;

                case 5:
                    Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_35;
                    Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_35;

                    V011.Visibility = System.Windows.Visibility.Hidden;
                    // Same pattern, using the _3_5 group. Case 5 is the last ratio handled, and
                    // the switch has no default branch.
                    V_ZU_2_3_5.Visibility = System.Windows.Visibility.Visible;
                    V_ZU_3_3_5.Visibility = System.Windows.Visibility.Visible;
                    V_ZU_4_3_5.Visibility = System.Windows.Visibility.Visible;
                    V_ZU_5_3_5.Visibility = System.Windows.Visibility.Visible;
                    V_AB_2_3_5.Visibility = System.Windows.Visibility.Visible;
                    V_AB_3_3_5.Visibility = System.Windows.Visibility.Visible;
                    V_AB_4_3_5.Visibility = System.Windows.Visibility.Visible;
                    V_AB_5_3_5.Visibility = System.Windows.Visibility.Visible;

                    if (ConfigLoadedService)
                    {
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
                    }
                    // Ends case 5. Values above 5 or below 1 leave the switch with only the two
                    // resets applied.
                    break;
            }
        }
    }
}
