/*
 * Drives the HTML help pane and several language- and selection-dependent parts of the main
 * window. Hovering an info icon passes the icon's control name to SetTooltipBoxText. That method
 * renders the matching localized text into TooltipBox and records a group key in the shared
 * tooltip field. UpdateLanguageDynamics later reads that key to re-render the same help in the
 * newly selected language, refreshes labels and button tooltips, and marshals itself onto the UI
 * thread when called from another thread. The factory-default and operating-hours buttons set
 * access flags on the shared parameter and virtualCOM objects before starting their work on a new
 * thread; other handlers switch visible controls, open the lock dialogs or send a PIN clear
 * request.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading;

namespace KWL_45_MIVIREN
{
    public partial class MainWindow : Window
    {

        // Tooltips
        private void SetTooltipBoxText(string name)
        {

            // Hover events can arrive before the window's setup has finished. Until _isInitialized
            // is set, the call returns at once and leaves both TooltipBox and the tooltip key
            // unchanged.
            if (!_isInitialized) return;

            // Maps each icon's control name to one localized help text. Many icons share a text,
            // so their names are grouped by fall-through cases, and each group writes a single key
            // into tooltip. That key must match a case in UpdateLanguageDynamics, or a language
            // change replaces the shown help with the blank page. Example: hovering
            // IconLEDAnzeige2_Service_KWL42 renders Tooltipp_LEDAnzeige and stores
            // "IconLEDAnzeige".
            switch (name)
            {
                // Filterwechsel uses one text for all sixteen variants: numbers 1 to 4, plain and
                // Service, with and without the KWL42 suffix.
                case "IconFilterwechsel1":
                case "IconFilterwechsel2":
                case "IconFilterwechsel3":
                case "IconFilterwechsel4":
                case "IconFilterwechselService1":
                case "IconFilterwechselService2":
                case "IconFilterwechselService3":
                case "IconFilterwechselService4":
                case "IconFilterwechsel1_KWL42":
                case "IconFilterwechsel2_KWL42":
                case "IconFilterwechsel3_KWL42":
                case "IconFilterwechsel4_KWL42":
                case "IconFilterwechsel1_Service_KWL42":
                case "IconFilterwechsel2_Service_KWL42":
                case "IconFilterwechsel3_Service_KWL42":
                case "IconFilterwechsel4_Service_KWL42":
                    // NavigateToString renders the language set's HTML string in the pane. The
                    // text is read from language._LanguageSet at hover time, so it always follows
                    // the language that is current at that moment.
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Filterwechsel);
                    tooltip = "IconFilterwechsel";
                    break;
                case "IconAufteilungsverhaeltnis1":
                case "IconAufteilungsverhaeltnis2":
                case "IconAufteilungsverhaeltnis3":
                case "IconAufteilungsverhaeltnis4":
                case "IconAufteilungsverhaeltnis5":
                case "IconAufteilungsverhaeltnisService1":
                case "IconAufteilungsverhaeltnisService2":
                case "IconAufteilungsverhaeltnisService3":
                case "IconAufteilungsverhaeltnisService4":
                case "IconAufteilungsverhaeltnisService5":
                case "IconAufteilungsverhaeltnis1_KWL42":
                case "IconAufteilungsverhaeltnis2_KWL42":
                case "IconAufteilungsverhaeltnis3_KWL42":
                case "IconAufteilungsverhaeltnis4_KWL42":
                case "IconAufteilungsverhaeltnis5_KWL42":
                case "IconAufteilungsverhaeltnisService1_KWL42":
                case "IconAufteilungsverhaeltnisService2_KWL42":
                case "IconAufteilungsverhaeltnisService3_KWL42":
                case "IconAufteilungsverhaeltnisService4_KWL42":
                case "IconAufteilungsverhaeltnisService5_KWL42":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Aufteilungsverhaeltnis);
                    tooltip = "IconAufteilungsverhaeltnis";
                    break;
                // Only the names without the KWL42 suffix belong here. The KWL42-suffixed
                // SchlummerParty icons form the next group, which uses the _KWL70 text and key.
                case "IconFunktionSchlummerParty1":
                case "IconFunktionSchlummerParty2":
                case "IconFunktionSchlummerParty1_Service":
                case "IconFunktionSchlummerParty2_Service":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_SchlummerParty_Text);
                    tooltip = "IconFunktionSchlummerParty";
                    break;
                case "IconFunktionSchlummerParty1_KWL42":
                case "IconFunktionSchlummerParty2_KWL42":
                case "IconFunktionSchlummerParty1_Service_KWL42":
                case "IconFunktionSchlummerParty2_Service_KWL42":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_SchlummerParty_KWL70_Text);
                    tooltip = "IconFunktionSchlummerParty_KWL70";
                    break;
                case "IconMindestluefterstufe1":
                case "IconMindestluefterstufe2":
                case "IconMindestluefterstufeService1":
                case "IconMindestluefterstufeService2":
                case "IconMindestluefterstufe1_KWL42":
                case "IconMindestluefterstufe2_KWL42":
                case "IconMindestluefterstufe1_Service_KWL42":
                case "IconMindestluefterstufe2_Service_KWL42":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Mindestluefterstufe);
                    tooltip = "IconMindestluefterstufe";
                    break;
                case "IconZuluftEinstellung1":
                case "IconZuluftEinstellung2":
                case "IconZuluftEinstellungService1":
                case "IconZuluftEinstellungService2":
                case "IconZuluftEinstellung1_KWL42":
                case "IconZuluftEinstellung2_KWL42":
                case "IconZuluftEinstellungService1_KWL42":
                case "IconZuluftEinstellungService2_KWL42":
                    
                    // The text variant depends on PARAM_ID at hover time: 5 selects the first
                    // text, and any other value selects the _V2 text. The stored key records which
                    // variant was chosen.
                    if (PARAM_ID == 5)
                    {
                        TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_ZuluftEinstellung);
                        tooltip = "IconZuluftEinstellung";
                    }
                    else
                    {
                        TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_ZuluftEinstellung_V2);
                        tooltip = "IconZuluftEinstellung_V2";
                    }
                    break;
                case "IconFunktionenExternerKontakt1":
                case "IconFunktionenExternerKontakt2":
                case "IconFunktionenExternerKontakt3":
                case "IconFunktionenExternerKontakt4":
                case "IconFunktionenExternerKontakt5":
                case "IconFunktionenExternerKontaktService1":
                case "IconFunktionenExternerKontaktService2":
                case "IconFunktionenExternerKontaktService3":
                case "IconFunktionenExternerKontaktService4":
                case "IconFunktionenExternerKontaktService5":
                    // Same PARAM_ID rule as the group above. The KWL42-suffixed icons of this
                    // function are handled by the next group, which ignores PARAM_ID.
                    if (PARAM_ID == 5)
                    {
                        TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionenExternerKontakt);
                        tooltip = "IconFunktionenExternerKontakt";
                    }
                    else
                    {
                        TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionenExternerKontakt_V2);
                        tooltip = "IconFunktionenExternerKontakt_V2";
                    }
                    break;

                // Six numbered KWL42 icons, customer and service, share the KWL70 text whatever
                // the value of PARAM_ID.
                case "IconFunktionenExternerKontakt1_KWL42":
                case "IconFunktionenExternerKontakt2_KWL42":
                case "IconFunktionenExternerKontakt3_KWL42":
                case "IconFunktionenExternerKontakt4_KWL42":
                case "IconFunktionenExternerKontakt5_KWL42":
                case "IconFunktionenExternerKontakt6_KWL42":

                case "IconFunktionenExternerKontakt1_Service_KWL42":
                case "IconFunktionenExternerKontakt2_Service_KWL42":
                case "IconFunktionenExternerKontakt3_Service_KWL42":
                case "IconFunktionenExternerKontakt4_Service_KWL42":
                case "IconFunktionenExternerKontakt5_Service_KWL42":
                case "IconFunktionenExternerKontakt6_Service_KWL42":
                    // Unlike the other groups, this one stores the key before rendering. If
                    // NavigateToString throws here, InfoIcon_Hover therefore logs this key rather
                    // than the previous one.
                    tooltip = "IconFunktionenExternerKontakt_KWL70";
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionenExternerKontakt_KWL70_Text);
                    break;
                case "IconFunktionBedienteil1":
                case "IconFunktionBedienteil2":
                case "IconFunktionBedienteil3":
                case "IconFunktionBedienteil4":
                case "IconFunktionBedienteilService1":
                case "IconFunktionBedienteilService2":
                case "IconFunktionBedienteilService3":
                case "IconFunktionBedienteilService4":
                case "IconFunktionBedienteil1_KWL42":
                case "IconFunktionBedienteil2_KWL42":
                case "IconFunktionBedienteil3_KWL42":
                case "IconFunktionBedienteil4_KWL42":
                case "IconFunktionBedienteilService1_KWL42":
                case "IconFunktionBedienteilService2_KWL42":
                case "IconFunktionBedienteilService3_KWL42":
                case "IconFunktionBedienteilService4_KWL42":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionBedienteil);
                    tooltip = "IconFunktionBedienteil";
                    break;
                // The IconFunktion2Bedienteil icons form their own groups, separate from
                // IconFunktionBedienteil. The plain and _Service names use the ID3 text, and the
                // KWL42 names use the KWL70 text.
                case "IconFunktion2Bedienteil1":
                case "IconFunktion2Bedienteil2":
                case "IconFunktion2Bedienteil3":
                case "IconFunktion2Bedienteil4":
                case "IconFunktion2Bedienteil1_Service":
                case "IconFunktion2Bedienteil2_Service":
                case "IconFunktion2Bedienteil3_Service":
                case "IconFunktion2Bedienteil4_Service":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionBedienteil_ID3_Text);
                    tooltip = "IconFunktionBedienteil_ID3";
                    break;
                case "IconFunktion2Bedienteil1_KWL42":
                case "IconFunktion2Bedienteil2_KWL42":
                case "IconFunktion2Bedienteil3_KWL42":
                case "IconFunktion2Bedienteil4_KWL42":
                case "IconFunktion2Bedienteil1_Service_KWL42":
                case "IconFunktion2Bedienteil2_Service_KWL42":
                case "IconFunktion2Bedienteil3_Service_KWL42":
                case "IconFunktion2Bedienteil4_Service_KWL42":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionBedienteil_KWL70_Text);
                    tooltip = "IconFunktionBedienteil_KWL70";
                    break;
                case "IconLEDAnzeige1":
                case "IconLEDAnzeige2":
                case "IconLEDAnzeige3":
                case "IconLEDAnzeigeService1":
                case "IconLEDAnzeigeService2":
                case "IconLEDAnzeigeService3":
                case "IconLEDAnzeige1_KWL42":
                case "IconLEDAnzeige2_KWL42":
                case "IconLEDAnzeige3_KWL42":
                case "IconLEDAnzeige1_Service_KWL42":
                case "IconLEDAnzeige2_Service_KWL42":
                case "IconLEDAnzeige3_Service_KWL42":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_LEDAnzeige);
                    tooltip = "IconLEDAnzeige";
                    break;
                case "IconStufenzuordnung1":
                case "IconStufenzuordnung2":
                case "IconStufenzuordnung3":
                case "IconStufenzuordnungService1":
                case "IconStufenzuordnungService2":
                case "IconStufenzuordnungService3":
                case "IconStufenzuordnung1_KWL42":
                case "IconStufenzuordnung2_KWL42":
                case "IconStufenzuordnung3_KWL42":
                case "IconStufenzuordnung1_Service_KWL42":
                case "IconStufenzuordnung2_Service_KWL42":
                case "IconStufenzuordnung3_Service_KWL42":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Stufeneinstellung);
                    tooltip = "IconStufenzuordnung";
                    break;
                case "IconTechnischeParameter1":
                case "IconTechnischeParameter2":
                case "IconTechnischeParameter3":
                case "IconTechnischeParameter4":
                case "IconTechnischeParameter5":

                // Names with the _KWL42_70 suffix share the text and key of the five plain names.
                case "IconTechnischeParameter1_KWL42_70":
                case "IconTechnischeParameter2_KWL42_70":
                case "IconTechnischeParameter3_KWL42_70":
                case "IconTechnischeParameter4_KWL42_70":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_TechnischeParameter);
                    tooltip = "IconTechnischeParameter";
                    break;
                case "IconKonfigurationLuefterstufen1":
                case "IconKonfigurationLuefterstufen2":
                case "IconKonfigurationLuefterstufen3":
                case "IconKonfigurationLuefterstufen4":
                case "IconKonfigurationLuefterstufen5":

                case "IconKonfigurationLuefterstufen1_KWL42":
                case "IconKonfigurationLuefterstufen2_KWL42":
                case "IconKonfigurationLuefterstufen3_KWL42":
                case "IconKonfigurationLuefterstufen4_KWL42":
                case "IconKonfigurationLuefterstufen5_KWL42":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Luefterstufen);
                    tooltip = "IconKonfigurationLuefterstufen";
                    break;
                // The Luftsensor group covers both the KWL42 and the KWL70 suffixes, customer and
                // service. All twenty names map to one text and key.
                case "IconLuftsensor1_KWL42":
                case "IconLuftsensor2_KWL42":
                case "IconLuftsensor3_KWL42":
                case "IconLuftsensor4_KWL42":
                case "IconLuftsensor5_KWL42":

                case "IconLuftsensor1_Service_KWL42":
                case "IconLuftsensor2_Service_KWL42":
                case "IconLuftsensor3_Service_KWL42":
                case "IconLuftsensor4_Service_KWL42":
                case "IconLuftsensor5_Service_KWL42":

                case "IconLuftsensor1_KWL70":
                case "IconLuftsensor2_KWL70":
                case "IconLuftsensor3_KWL70":
                case "IconLuftsensor4_KWL70":
                case "IconLuftsensor5_KWL70":

                case "IconLuftsensor1_Service_KWL70":
                case "IconLuftsensor2_Service_KWL70":
                case "IconLuftsensor3_Service_KWL70":
                case "IconLuftsensor4_Service_KWL70":
                case "IconLuftsensor5_Service_KWL70":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Luftsensor_Text);
                    tooltip = "IconLuftsensor";
                    break;
                // These four service icons render Tooltipp_Frostschutz_Text and store the key
                // IconFrostschutz, which UpdateLanguageDynamics maps back to the same text.
                case "IconService_Timerwerte":
                case "IconService_Temperaturwerte":
                case "IconService_SAFMin_Text":
                case "IconService_Regelparameter":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Frostschutz_Text);
                    tooltip = "IconFrostschutz";
                    break;
                // Sensor parameter icons exist only with the KWL70 suffix: eight customer names
                // and eight service names.
                case "IconSensorPar1_KWL70":
                case "IconSensorPar2_KWL70":
                case "IconSensorPar3_KWL70":
                case "IconSensorPar4_KWL70":
                case "IconSensorPar5_KWL70":
                case "IconSensorPar6_KWL70":
                case "IconSensorPar7_KWL70":
                case "IconSensorPar8_KWL70":
                case "IconSensorPar1_Service_KWL70":
                case "IconSensorPar2_Service_KWL70":
                case "IconSensorPar3_Service_KWL70":
                case "IconSensorPar4_Service_KWL70":
                case "IconSensorPar5_Service_KWL70":
                case "IconSensorPar6_Service_KWL70":
                case "IconSensorPar7_Service_KWL70":
                case "IconSensorPar8_Service_KWL70":
                    TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Sensorparameter_Text);
                    tooltip = "IconSensorPar";
                    break;
                // A name with no case shows a modal message box naming it, then clears the pane
                // once the box is closed. tooltip is left unchanged here, so a later language
                // change re-renders the help that was hovered before.
                default:
                    MessageBox.Show("Name nicht gefunden: " + name);
                    // Blank page with a UTF-8 meta tag and body font attributes. It replaces
                    // whatever help was shown before.
                    TooltipBox.NavigateToString( "<html>" + "<head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" />" + "</head>" + "<body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\">" + 
                        "" + "</body>" + "</html>" );
                    break;
            }
        }

        /// <summary>
        /// Shared mouse handler for all info icons. The sender's Name is the lookup key, so
        /// renaming an icon in the XAML needs a matching change to the cases in SetTooltipBoxText.
        /// </summary>
        private void InfoIcon_Hover(object sender, MouseEventArgs e)
        {

            // Any exception is caught here, including an InvalidCastException when the sender is
            // not an Image, or a failure while rendering. A failed lookup or render therefore
            // never escapes the mouse event.
            try
            {
                var myIcon = (System.Windows.Controls.Image)sender;
                string name = myIcon.Name;
                SetTooltipBoxText(name);
            } catch(Exception)
            {
                // Most groups assign tooltip after rendering. When rendering fails, tooltip
                // usually still holds the key of the last successful update, so the log names the
                // previous help rather than the failing icon.
                DebugOutput("Fehler bei Aktualisierung der TooltipBox bei: " + tooltip);
                // Resetting to Default makes UpdateLanguageDynamics fall into its default branch
                // and show the blank page instead of re-rendering help that no longer matches the
                // pane.
                tooltip = "Default";
                TooltipBox.NavigateToString("<html>" + "<head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" />" + "</head>" + "<body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\">" + 
                    "" + "</body>" + "</html>" );

            }

        }

        /// <summary>
        /// Customer-mode factory-default read. The two login flags are set to opposite values, and
        /// ServiceAccess and parameter.Default are assigned before Start, so BedienteilLesen begins
        /// with these values already in place.
        /// </summary>
        private void Werkseinstellung_Customer_Click(object sender, RoutedEventArgs e)
        {
            AnmeldungCustomer = true;
            AnmeldungService = false;
            // BedienteilLesen runs on a new thread, so the UI thread is not blocked while it
            // works. The thread is neither joined nor kept, and its reference is dropped when the
            // handler returns.
            Thread thr = new Thread(parameter.BedienteilLesen);
            virtualCOM.ServiceAccess = false;
            // parameter.Default is set before Start so the thread sees it. This handler never
            // resets it afterwards.
            parameter.Default = true;
            thr.Start();

        }

        /// <summary>
        /// Service-mode counterpart of the customer handler. It differs only in the login flags and
        /// in setting ServiceAccess to true.
        /// </summary>
        private void Werkseinstellung_Service_Click(object sender, RoutedEventArgs e)
        {
            AnmeldungCustomer = false;
            AnmeldungService = true;
            Thread thr = new Thread(parameter.BedienteilLesen);
            virtualCOM.ServiceAccess = true;
            parameter.Default = true;
            thr.Start();

        }

        /// <summary>
        /// Reapplies localized strings to labels and tooltips, and re-renders the help currently
        /// shown. It can be called from any thread.
        /// </summary>
        internal void UpdateLanguageDynamics()
        {
                // Controls may only be touched on the dispatcher's thread. A call from another
                // thread re-enters this method through Dispatcher.Invoke, which blocks the caller
                // until the UI thread has run it, so the update is complete when the caller
                // continues.
                if (this.Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
                {
                    UpdateLanguageDynamics_Callback d = new UpdateLanguageDynamics_Callback(UpdateLanguageDynamics);
                    this.Dispatcher.Invoke(d);
                }
                else
                {

                    // The ratio labels follow whichever V_ZU_5 element is visible. The elements
                    // are tested in this order, so the first visible one wins, and if none is
                    // visible the _11 texts are used. Example: with only V_ZU_5_2_3 visible, both
                    // labels get the _23 strings.
                    if (V_ZU_5_1_1.Visibility == Visibility.Visible )
                    {
                        Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_11;
                        Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_11;
                    }
                    else if( V_ZU_5_1_2.Visibility == Visibility.Visible)
                    {
                        Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_12;
                        Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_12;
                    }
                    else if (V_ZU_5_2_3.Visibility == Visibility.Visible)
                    {
                        Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_23;
                        Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_23;
                    }
                    else if (V_ZU_5_3_4.Visibility == Visibility.Visible)
                    {
                        Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_34;
                        Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_34;
                    }
                    else if (V_ZU_5_3_5.Visibility == Visibility.Visible)
                    {
                        Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_35;
                        Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_35;
                    }
                    else
                    {
                        Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_11;
                        Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_11;
                    }

                // ParameterGeladen is updated unconditionally, before the source-specific labels
                // below.
                ParameterGeladen.Content = language._LanguageSet.Parameter_Geladen;

                    // ParameterArtIndex selects the source text. Values 1 and 2 hide the path.
                    // Value 3 shows ParameterLoadedPath both as label content and as its tooltip.
                    // Any other value leaves ParameterArt and ParameterPfad as they were.
                    switch(ParameterArtIndex)
                    {
                        case 1:
                            ParameterArt.Content = language._LanguageSet.Parameter_Bedienteil;
                            ParameterPfad.Visibility = Visibility.Hidden;
                            break;
                        case 2:
                            ParameterArt.Content = language._LanguageSet.Parameter_Werkseinstellung;
                            ParameterPfad.Visibility = Visibility.Hidden;
                            break;
                        case 3:
                            ParameterArt.Content = language._LanguageSet.Parameter_Datei;
                            ParameterPfad.Content = ParameterLoadedPath;
                            ParameterPfad.ToolTip = ParameterLoadedPath;
                            ParameterPfad.Visibility = Visibility.Visible;
                            break;
                    }

                // The customer, KWL42 and service buttons each get their tooltip on a separate
                // line. A new button needs its own line here, or it keeps the text of the previous
                // language.
                DeviceDownloadCustomer.ToolTip = language._LanguageSet.DownloadTooltip;
                DeviceDownloadCustomer_KWL42.ToolTip = language._LanguageSet.DownloadTooltip;
                DeviceLockCustomer.ToolTip = language._LanguageSet.SperrenTooltip;
                DeviceLockCustomer_KWL42.ToolTip = language._LanguageSet.SperrenTooltip;

                DeviceDownloadService.ToolTip = language._LanguageSet.DownloadTooltip;
                DeviceUploadCustomer.ToolTip = language._LanguageSet.UploadTooltip;
                DeviceUploadCustomer_KWL42.ToolTip = language._LanguageSet.UploadTooltip;

                DeviceUploadService.ToolTip = language._LanguageSet.UploadTooltip;
                SaveServiceConfig.ToolTip = language._LanguageSet.Service_GUI_Speichern;
                ServicePinClear.ToolTip = language._LanguageSet.Service_PIN_Clear_Text;

                LoadFile.ToolTip = language._LanguageSet.LoadTooltip;
                LoadFile_KWL42.ToolTip = language._LanguageSet.LoadTooltip;
                LoadFileService.ToolTip = language._LanguageSet.LoadTooltip;

                SaveFile.ToolTip = language._LanguageSet.SaveTooltip;
                SaveFile_KWL42.ToolTip = language._LanguageSet.SaveTooltip;
                SaveFileService.ToolTip = language._LanguageSet.SaveTooltip;

                Abluftgeraete_Zuluft.Content = language._LanguageSet.Vgl_Zuluftgeraete;
                Abluftgeraete_Abluft.Content = language._LanguageSet.Vgl_Zuluftgeraete;

                Bt_Beenden.ToolTip = language._LanguageSet.Bt_Beenden_Tooltip;
                Bt_Werkseinstellung.ToolTip = language._LanguageSet.Bt_Werkseinstellung_Tooltip;
                Bt_Betriebsstunden.ToolTip = language._LanguageSet.BetriebsstundenTooltipp_Text;
                V011_Locked.Content = language._LanguageSet.Vgl_Stufe_Zwei;
                V021_Locked.Content = language._LanguageSet.Vgl_Stufe_Zwei;
                V_ZU_1_1_1_Locked.Content = language._LanguageSet.Vgl_Stufe_Zwei;
                V_AB_1_1_1_Locked.Content = language._LanguageSet.Vgl_Stufe_Zwei;



                    // Re-renders the help that was last shown, using the key stored by
                    // SetTooltipBoxText, so the pane switches language without a new hover. Keys
                    // without a case lead to the blank page, and so do Default and a null value,
                    // since a switch on a null string falls to default.
                    switch (tooltip)
                    {
                        case "IconFilterwechsel":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Filterwechsel);
                            break;
                        case "IconAufteilungsverhaeltnis":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Aufteilungsverhaeltnis);
                            break;
                        case "IconMindestluefterstufe":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Mindestluefterstufe);
                            break;
                        case "IconZuluftEinstellung":
                        case "IconZuluftEinstellung_V2":
                            // PARAM_ID is read again here, so the variant shown now follows its
                            // current value. If PARAM_ID changed since the hover, this can differ
                            // from the variant recorded in the stored key.
                            if (PARAM_ID == 5)
                            {
                                TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_ZuluftEinstellung);
                            }
                            else
                            {
                                TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_ZuluftEinstellung_V2);
                            }
                            break;
                        case "IconFunktionenExternerKontakt":
                        case "IconFunktionenExternerKontakt_V2":
                            if (PARAM_ID == 5)
                            {
                                TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionenExternerKontakt);
                            }
                            else
                            {
                                TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionenExternerKontakt_V2);
                            }                            break;
                        case "IconFunktionenExternerKontakt_KWL70":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionenExternerKontakt_KWL70_Text);
                            break;
                        case "IconFunktionSchlummerParty":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_SchlummerParty_Text);
                            break;
                        case "IconFunktionSchlummerParty_KWL70":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_SchlummerParty_KWL70_Text);
                            break;
                        case "IconFunktionBedienteil":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionBedienteil);
                            break;
                        case "IconFunktionBedienteil_ID3":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionBedienteil_ID3_Text);
                            break;
                        case "IconFunktionBedienteil_KWL70":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionBedienteil_KWL70_Text);
                            break;
                        case "IconLEDAnzeige":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_LEDAnzeige);
                            break;
                        case "IconTechnischeParameter":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_TechnischeParameter);
                            break;
                        case "IconKonfigurationLuefterstufen":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Luefterstufen);
                            break;
                        case "IconStufenzuordnung":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Stufeneinstellung);
                            break;
                        case "IconLuftsensor":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Luftsensor_Text);
                            break;
                        case "IconFrostschutz":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Frostschutz_Text);
                            break;
                        case "IconSensorPar":
                            TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Sensorparameter_Text);
                            break;
                        default:
                            // Unlike the blank page in SetTooltipBoxText, this one carries no body
                            // font attributes.
                            TooltipBox.NavigateToString("<html>" + "<head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" />" + "</head>" + "<body>" + "</body>" + "</html>");
                            break;
                    }
                    // The operating-hours displays are refreshed last, after all other texts have
                    // been set on the UI thread.
                    ZeigeBetriebsstunden();
                    ZeigeBetriebsstunden2();

                }

        }

        /// <summary>
        /// Uses the checked radio button's name to select an index from 1 to 5 for
        /// Dynamic_Visibility; P050_2_3_Service, for example, gives 3. An unknown name falls back
        /// to 1. The sender is cast without a check, so attaching this handler to anything other
        /// than a RadioButton throws an InvalidCastException that is not caught here.
        /// </summary>
        private void P050_Service_Checked(object sender, RoutedEventArgs e)
        {
            switch (((RadioButton)sender).Name)
            {
                case "P050_1_1_Service":
                    Dynamic_Visibility(1);
                    break;
                case "P050_1_2_Service":
                    Dynamic_Visibility(2);
                    break;
                case "P050_2_3_Service":
                    Dynamic_Visibility(3);
                    break;
                case "P050_3_4_Service":
                    Dynamic_Visibility(4);
                    break;
                case "P050_3_5_Service":
                    Dynamic_Visibility(5);
                    break;
                default:
                    Dynamic_Visibility(1);
                    break;
            }
        }

        /// <summary>
        /// When the pointer leaves the language selector while it holds keyboard focus, focus moves
        /// to TooltipBox, so the selector stops receiving keyboard input.
        /// </summary>
        private void LanguageSelector_MouseLeave(object sender, MouseEventArgs e)
        {
            if (LanguageSelector.IsFocused)
            {
                TooltipBox.Focus();
            }
        }

        /// <summary>
        /// PINLocked selects the dialog: when unlocked, MIVIREN_Sperren opens; when locked,
        /// MIVIREN_Entsperren opens. ShowDialog is modal, so the handler returns only after the
        /// dialog closes. Both dialogs receive this window.
        /// </summary>
        private void Bedienteil_Sperren_Customer_Click(object sender, RoutedEventArgs e)
        {
            if (!PINLocked)
            {
                MIVIREN_Sperren setWindow = new MIVIREN_Sperren(this);
                setWindow.ShowDialog();
            }
            else
            {
                MIVIREN_Entsperren setWindow = new MIVIREN_Entsperren(this);
                setWindow.ShowDialog();
            }

        }

        /// <summary>
        /// Starts BedienteilBetriebsstundenLoeschen on a new thread after setting ServiceAccess to
        /// false. Unlike the factory-default handlers, it leaves the login flags and
        /// parameter.Default untouched.
        /// </summary>
        private void Betriebsstunden_Customer_Click(object sender, RoutedEventArgs e)
        {
            Thread thr = new Thread(parameter.BedienteilBetriebsstundenLoeschen);
            virtualCOM.ServiceAccess = false;
            thr.Start();
        }

        /// <summary>
        /// Sends the unlock request through VirtualCOM.Instance() with a fixed code string, not
        /// through the virtualCOM member used by the other handlers. It runs synchronously on the
        /// UI thread, and the debug line is written only after the call returns.
        /// </summary>
        private void ServicePin_Clear(object sender, RoutedEventArgs e)
        {
            VirtualCOM.Instance().MIVIREN_Entsperren("4354");
            DebugOutput("PIN-Löschung veranlassen");

        }

        private void InfoIcon_Click(object sender, MouseButtonEventArgs e)
        {

        }

        /// <summary>
        /// Switches the KWL42 sensor settings between two sets of fields, depending on the selected
        /// sensor type.
        /// </summary>
        private void SENSOR_TYP_KWL42_Changed(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged can fire while the window is still being built, before its named
            // controls are ready. Until the window is loaded, nothing is changed.
            if (IsLoaded)
            {
                // Index 2 shows the FTF and FEUCHTE limits, the stop-time fields and
                // IconLuftsensor4_KWL42, and hides the CO2_VOC limits. Every other index does the
                // reverse, including -1 when nothing is selected. Collapsed removes the hidden
                // fields from layout, so the remaining rows close up.
                if (SENSOR_TYP_KWL42.SelectedIndex != 2)
                {
                    L_Sensor_FTF_Min_KWL42.Visibility = Visibility.Collapsed;
                    SENSOR_FEUCHTE_AD_LS_1_KWL42.Visibility = Visibility.Collapsed;
                    L_Sensor_FTF_Min_Einheit_KWL42.Visibility = Visibility.Collapsed;
                    L_Sensor_FTF_Max_KWL42.Visibility = Visibility.Collapsed;
                    SENSOR_FEUCHTE_AD_LS_MAX_KWL42.Visibility = Visibility.Collapsed;
                    L_Sensor_FTF_Max_Einheit_KWL42.Visibility = Visibility.Collapsed;
                    SENSOR_STOPPZEIT_FTF_BOX_KWL42.Visibility = Visibility.Collapsed;
                    SENSOR_STOPPZEIT_FTF_Text_KWL42.Visibility = Visibility.Collapsed;
                    SENSOR_STOPPZEIT_FTF_KWL42.Visibility = Visibility.Collapsed;
                    IconLuftsensor4_KWL42.Visibility = Visibility.Collapsed;
                    L_Sensor_CO2_VOC_Min_KWL42.Visibility = Visibility.Visible;
                    SENSOR_CO2_VOC_AD_LS_1_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_CO2_VOC_Min_Einheit_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_CO2_VOC_Max_KWL42.Visibility = Visibility.Visible;
                    SENSOR_CO2_VOC_AD_LS_MAX_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_CO2_VOC_Max_Einheit_KWL42.Visibility = Visibility.Visible;
                }
                else
                {
                    L_Sensor_FTF_Min_KWL42.Visibility = Visibility.Visible;
                    SENSOR_FEUCHTE_AD_LS_1_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_FTF_Min_Einheit_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_FTF_Max_KWL42.Visibility = Visibility.Visible;
                    SENSOR_FEUCHTE_AD_LS_MAX_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_FTF_Max_Einheit_KWL42.Visibility = Visibility.Visible;
                    SENSOR_STOPPZEIT_FTF_BOX_KWL42.Visibility = Visibility.Visible;
                    SENSOR_STOPPZEIT_FTF_Text_KWL42.Visibility = Visibility.Visible;
                    SENSOR_STOPPZEIT_FTF_KWL42.Visibility = Visibility.Visible;
                    IconLuftsensor4_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_CO2_VOC_Min_KWL42.Visibility = Visibility.Collapsed;
                    SENSOR_CO2_VOC_AD_LS_1_KWL42.Visibility = Visibility.Collapsed;
                    L_Sensor_CO2_VOC_Min_Einheit_KWL42.Visibility = Visibility.Collapsed;
                    L_Sensor_CO2_VOC_Max_KWL42.Visibility = Visibility.Collapsed;
                    SENSOR_CO2_VOC_AD_LS_MAX_KWL42.Visibility = Visibility.Collapsed;
                    L_Sensor_CO2_VOC_Max_Einheit_KWL42.Visibility = Visibility.Collapsed;
                }
            }

        }
    }
}
