/*
 * Handles the sensor part of the main window: it toggles which sensor controls are visible, stores
 * raw sensor bytes and renders them as text, and picks the help text for the active tab.
 * Set_SensorData fills the shared SensorData buffer and then calls Update_SensorDisplay.
 * Update_SensorDisplay marshals itself onto the UI thread and writes every value twice, to a
 * customer label and a service label. Both it and Get_AdFromCels use the same 256-entry table,
 * which maps a raw byte to a temperature and back. The button handlers work in pairs, each showing
 * one panel and hiding the other.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading;


namespace KWL_45_MIVIREN
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Switches the KWL42 service sensor area between two control sets depending on the chosen
        /// sensor type. Index 2 shows the humidity min/max fields, their units, the stop-time
        /// controls and the icon, and hides the CO2/VOC min/max set. Any other index does the
        /// reverse. Hidden rather than Collapsed keeps each control's layout space, so the other
        /// set does not move when one set is swapped out.
        /// </summary>
        private void SENSOR_TYP_Service_KWL42_Changed(object sender, SelectionChangedEventArgs e)
        {
            // Skipped until the window has loaded, so selection events raised while the XAML is
            // still being built touch no controls.
            if (IsLoaded == true)
            {
                // Every index except 2, including -1 when nothing is selected, falls into the
                // CO2/VOC branch.
                if (SENSOR_TYP_Service_KWL42.SelectedIndex != 2)
                {
                    L_Sensor_FTF_Min_Service_KWL42.Visibility = Visibility.Hidden;
                    SENSOR_FEUCHTE_AD_LS_1_Service_KWL42.Visibility = Visibility.Hidden;
                    L_Sensor_FTF_Min_Einheit_Service_KWL42.Visibility = Visibility.Hidden;
                    L_Sensor_FTF_Max_Service_KWL42.Visibility = Visibility.Hidden;
                    SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL42.Visibility = Visibility.Hidden;
                    L_Sensor_FTF_Max_Einheit_Service_KWL42.Visibility = Visibility.Hidden;
                    SENSOR_STOPPZEIT_FTF_BOX_Service_KWL42.Visibility = Visibility.Hidden;
                    SENSOR_STOPPZEIT_FTF_Text_Service_KWL42.Visibility = Visibility.Hidden;
                    SENSOR_STOPPZEIT_FTF_Service_KWL42.Visibility = Visibility.Hidden;
                    IconLuftsensor4_Service_KWL42.Visibility = Visibility.Hidden;
                    L_Sensor_CO2_VOC_Min_Service_KWL42.Visibility = Visibility.Visible;
                    SENSOR_CO2_VOC_AD_LS_1_Service_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_CO2_VOC_Min_Einheit_Service_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_CO2_VOC_Max_Service_KWL42.Visibility = Visibility.Visible;
                    SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_CO2_VOC_Max_Einheit_Service_KWL42.Visibility = Visibility.Visible;
                }
                else
                {
                    // Humidity set: show the humidity limits and stop-time controls, and hide the
                    // CO2/VOC limits that share the area.
                    L_Sensor_FTF_Min_Service_KWL42.Visibility = Visibility.Visible;
                    SENSOR_FEUCHTE_AD_LS_1_Service_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_FTF_Min_Einheit_Service_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_FTF_Max_Service_KWL42.Visibility = Visibility.Visible;
                    SENSOR_FEUCHTE_AD_LS_MAX_Service_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_FTF_Max_Einheit_Service_KWL42.Visibility = Visibility.Visible;
                    SENSOR_STOPPZEIT_FTF_BOX_Service_KWL42.Visibility = Visibility.Visible;
                    SENSOR_STOPPZEIT_FTF_Text_Service_KWL42.Visibility = Visibility.Visible;
                    SENSOR_STOPPZEIT_FTF_Service_KWL42.Visibility = Visibility.Visible;
                    IconLuftsensor4_Service_KWL42.Visibility = Visibility.Visible;
                    L_Sensor_CO2_VOC_Min_Service_KWL42.Visibility = Visibility.Hidden;
                    SENSOR_CO2_VOC_AD_LS_1_Service_KWL42.Visibility = Visibility.Hidden;
                    L_Sensor_CO2_VOC_Min_Einheit_Service_KWL42.Visibility = Visibility.Hidden;
                    L_Sensor_CO2_VOC_Max_Service_KWL42.Visibility = Visibility.Hidden;
                    SENSOR_CO2_VOC_AD_LS_MAX_Service_KWL42.Visibility = Visibility.Hidden;
                    L_Sensor_CO2_VOC_Max_Einheit_Service_KWL42.Visibility = Visibility.Hidden;
                }
            }
        }

        private void SENSOR_TYP_KWL70_Changed(object sender, SelectionChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Shows the air-sensor panel and the LED display and hides the sensor-parameter panel,
        /// leaving the pair in the opposite state to Button_Luftsensor_Click. The R_ elements are
        /// switched together with their panels, so each one's visibility matches its panel.
        /// </summary>
        private void Button_SensorPar_Click(object sender, RoutedEventArgs e)
        {
            Sensorparameter_KWL70.Visibility = Visibility.Hidden;
            R_Luftsensor.Visibility = Visibility.Visible;
            R_Sensorparameter.Visibility = Visibility.Hidden;
            Luftsensor_KWL70.Visibility = Visibility.Visible;
            SP_LEDAnzeige_KWL42.Visibility = Visibility.Visible;
            R_LEDAnzeige.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Mirror of Button_SensorPar_Click: shows the sensor-parameter panel and hides the
        /// air-sensor panel and the LED display. Calling the two handlers one after the other
        /// returns all six elements to where they started.
        /// </summary>
        private void Button_Luftsensor_Click(object sender, RoutedEventArgs e)
        {
            Luftsensor_KWL70.Visibility = Visibility.Hidden;
            R_Luftsensor.Visibility = Visibility.Hidden;
            R_Sensorparameter.Visibility = Visibility.Visible;
            Sensorparameter_KWL70.Visibility = Visibility.Visible;
            SP_LEDAnzeige_KWL42.Visibility = Visibility.Hidden;
            R_LEDAnzeige.Visibility = Visibility.Hidden;

        }

        /// <summary>
        /// Service-view copy of Button_Luftsensor_Click, working on the _Service elements so the
        /// customer view is left unchanged.
        /// </summary>
        private void Button_Luftsensor_Service_Click(object sender, RoutedEventArgs e)
        {
            Luftsensor_Service_KWL70.Visibility = Visibility.Hidden;
            R_Luftsensor_Service.Visibility = Visibility.Hidden;
            R_Sensorparameter_Service.Visibility = Visibility.Visible;
            Sensorparameter_Service_KWL70.Visibility = Visibility.Visible;
            SP_LEDAnzeige_Service_KWL42.Visibility = Visibility.Hidden;
            R_LEDAnzeige_Service.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Service-view copy of Button_SensorPar_Click: shows the service air-sensor panel and LED
        /// display again and hides the service parameter panel.
        /// </summary>
        private void Button_SensorPar_Service_Click(object sender, RoutedEventArgs e)
        {
            Sensorparameter_Service_KWL70.Visibility = Visibility.Hidden;
            R_Luftsensor_Service.Visibility = Visibility.Visible;
            R_Sensorparameter_Service.Visibility = Visibility.Hidden;
            Luftsensor_Service_KWL70.Visibility = Visibility.Visible;
            SP_LEDAnzeige_Service_KWL42.Visibility = Visibility.Visible;
            R_LEDAnzeige_Service.Visibility = Visibility.Visible;
        }

        private void SENSOR_TYP_Service_KWL70_Changed(object sender, SelectionChangedEventArgs e)
        {
            
        }
        /// <summary>
        /// Copies a received byte block into SensorData and refreshes the display. The length of
        /// SensorData, not of data, sets the loop count. Extra input bytes are ignored, and missing
        /// ones are filled with 255, which Update_SensorDisplay reads as "no sensor" or "no value".
        /// For example, a 6-byte input fills indices 0 to 5 and sets every later slot to 255. A
        /// null array throws on data.Length before anything is copied.
        /// </summary>
        public void Set_SensorData(byte[] data)
        {
            for (int i = 0; i < SensorData.Length; i++)
            {
                if (i < data.Length)
                {
                    SensorData[i] = data[i];
                } else {
                    // 255 is the marker for an absent value that Update_SensorDisplay checks for.
                    SensorData[i] = 255;
                }
            }
            Update_SensorDisplay();
        }
        /// <summary>
        /// Converts a temperature into the raw byte index of the table below, the inverse of the
        /// lookup in Update_SensorDisplay. It returns the index of the first entry that is greater
        /// than or equal to dTemp, and clamps at both ends. For example, -72 lies in (-75, -70], so
        /// it returns 1. Exactly -70 also returns 1, and -75 or less returns 0.
        /// </summary>
        public byte Get_AdFromCels (double dTemp)
        {
            // Ascending table of 256 entries, indexed by the raw byte (0 to 255).
            // Update_SensorDisplay shows these values with the Celsius unit text. The copy inside
            // Update_SensorDisplay must stay identical to this one, or conversion and display will
            // disagree.
            double[] dAd = new double[]
            {
            -75,
            -70,
            -62,
            -58,
            -54,
            -52,
            -50,
            -48,
            -46,
            -44,
            -43,
            -42,
            -40,
            -39,
            -38,
            -37,
            -36,
            -35,
            -34.5,
            -34,
            -33,
            -32,
            -31,
            -30.5,
            -30,
            -29,
            -28.5,
            -28,
            -27.5,
            -27,
            -26,
            -25.5,
            -25,
            -24.5,
            -24,
            -23.5,
            -23,
            -22.5,
            -22,
            -21.5,
            -21,
            -20.5,
            -20,
            -19.5,
            -19,
            -18.75,
            -18.5,
            -18,
            -17.5,
            -17,
            -16.5,
            -16,
            -15.75,
            -15.5,
            -15,
            -14.5,
            -14.25,
            -14,
            -13.5,
            -13,
            -12.75,
            -12.5,
            -12,
            -11.5,
            -11.25,
            -11,
            -10.5,
            -10.25,
            -10,
            -9.5,
            -9,
            -8.75,
            -8.5,
            -8,
            -7.75,
            -7.5,
            -7,
            -6.75,
            -6.5,
            -6,
            -5.75,
            -5.5,
            -5.25,
            -5,
            -4.5,
            -4.25,
            -4,
            -3.5,
            -3.25,
            -3,
            -2.5,
            -2.25,
            -2,
            -1.75,
            -1.5,
            -1,
            -0.75,
            -0.5,
            0,
            0.25,
            0.5,
            0.75,
            1,
            1.5,
            1.75,
            2,
            2.5,
            2.75,
            3,
            3.25,
            3.5,
            4,
            4.25,
            4.5,
            4.75,
            5,
            5.5,
            5.75,
            6,
            6.5,
            6.75,
            7,
            7.25,
            7.5,
            8,
            8.25,
            8.5,
            8.75,
            9,
            9.5,
            9.75,
            10,
            10.5,
            10.75,
            11,
            11.5,
            11.75,
            12,
            12.25,
            12.5,
            13,
            13.25,
            13.5,
            14,
            14.25,
            14.5,
            15,
            15.25,
            15.5,
            16,
            16.25,
            16.5,
            17,
            17.25,
            17.5,
            18,
            18.5,
            18.75,
            19,
            19.5,
            19.75,
            20,
            20.5,
            21,
            21.25,
            21.5,
            22,
            22.5,
            22.75,
            23,
            23.5,
            24,
            24.5,
            24.75,
            25,
            25.5,
            26,
            26.5,
            26.75,
            27,
            27.5,
            28,
            28.5,
            29,
            29.5,
            30,
            30.25,
            30.5,
            31,
            31.5,
            32,
            32.5,
            33,
            33.5,
            34,
            34.5,
            35,
            35.5,
            36,
            36.75,
            37.5,
            38,
            38.5,
            39,
            39.5,
            40,
            41,
            41.5,
            42,
            43,
            43.5,
            44,
            45,
            45.5,
            46,
            47,
            48,
            48.5,
            49,
            50,
            51,
            52,
            53,
            54,
            55,
            56,
            57,
            58,
            59,
            60,
            61,
            62.5,
            64,
            65,
            66,
            68,
            70,
            72,
            73,
            75,
            77,
            80,
            82,
            84,
            87,
            90,
            94,
            98,
            102,
            108,
            114,
            122,
            133,
            148,
            174,
            196,
            };
            // Values at or below the first entry map to 0.
            if (dTemp <= dAd[0])
                return 0;
            // Values at or above the last entry map to index 255. Update_SensorDisplay only
            // converts bytes from 1 to 254, so this index is shown there as no value.
            if (dTemp >= dAd[dAd.Length-1])
                return (byte)(dAd.Length-1);
        
            // Linear scan for the interval (dAd[i-1], dAd[i]] that holds dTemp. Because the table
            // is ascending and both ends are already handled, the first match is the only one.
            for (int i=1;i<dAd.Length;i++)
            {
                if (dTemp > dAd[i-1] && dTemp <=dAd[i])
                    return (byte)(i);
            }
            // Reached only when no interval matches, which for a number inside the range means a
            // NaN input, since NaN fails every comparison.
            return 0;
        }
        /// <summary>
        /// Writes the contents of SensorData into paired customer and service labels. It uses byte
        /// 4 for humidity and byte 5 for the CO2/VOC range. Bytes 6 and 7 form a 16-bit CO2/VOC
        /// value. In byte 8, the low nibble is the humidity sensor type and the high nibble is the
        /// CO2/VOC sensor type. Byte 9 is the external input in tenths of a volt, and bytes 10 and
        /// 11 are the two temperature bytes. It can be called from any thread, because it
        /// re-invokes itself on the dispatcher thread when needed.
        /// </summary>
        public void Update_SensorDisplay()
        {
            // Same 256-entry table as in Get_AdFromCels, used here to turn the temperature bytes
            // 10 and 11 into displayed values.
            double[] dAd = new double[]
            {
            -75,
            -70,
            -62,
            -58,
            -54,
            -52,
            -50,
            -48,
            -46,
            -44,
            -43,
            -42,
            -40,
            -39,
            -38,
            -37,
            -36,
            -35,
            -34.5,
            -34,
            -33,
            -32,
            -31,
            -30.5,
            -30,
            -29,
            -28.5,
            -28,
            -27.5,
            -27,
            -26,
            -25.5,
            -25,
            -24.5,
            -24,
            -23.5,
            -23,
            -22.5,
            -22,
            -21.5,
            -21,
            -20.5,
            -20,
            -19.5,
            -19,
            -18.75,
            -18.5,
            -18,
            -17.5,
            -17,
            -16.5,
            -16,
            -15.75,
            -15.5,
            -15,
            -14.5,
            -14.25,
            -14,
            -13.5,
            -13,
            -12.75,
            -12.5,
            -12,
            -11.5,
            -11.25,
            -11,
            -10.5,
            -10.25,
            -10,
            -9.5,
            -9,
            -8.75,
            -8.5,
            -8,
            -7.75,
            -7.5,
            -7,
            -6.75,
            -6.5,
            -6,
            -5.75,
            -5.5,
            -5.25,
            -5,
            -4.5,
            -4.25,
            -4,
            -3.5,
            -3.25,
            -3,
            -2.5,
            -2.25,
            -2,
            -1.75,
            -1.5,
            -1,
            -0.75,
            -0.5,
            0,
            0.25,
            0.5,
            0.75,
            1,
            1.5,
            1.75,
            2,
            2.5,
            2.75,
            3,
            3.25,
            3.5,
            4,
            4.25,
            4.5,
            4.75,
            5,
            5.5,
            5.75,
            6,
            6.5,
            6.75,
            7,
            7.25,
            7.5,
            8,
            8.25,
            8.5,
            8.75,
            9,
            9.5,
            9.75,
            10,
            10.5,
            10.75,
            11,
            11.5,
            11.75,
            12,
            12.25,
            12.5,
            13,
            13.25,
            13.5,
            14,
            14.25,
            14.5,
            15,
            15.25,
            15.5,
            16,
            16.25,
            16.5,
            17,
            17.25,
            17.5,
            18,
            18.5,
            18.75,
            19,
            19.5,
            19.75,
            20,
            20.5,
            21,
            21.25,
            21.5,
            22,
            22.5,
            22.75,
            23,
            23.5,
            24,
            24.5,
            24.75,
            25,
            25.5,
            26,
            26.5,
            26.75,
            27,
            27.5,
            28,
            28.5,
            29,
            29.5,
            30,
            30.25,
            30.5,
            31,
            31.5,
            32,
            32.5,
            33,
            33.5,
            34,
            34.5,
            35,
            35.5,
            36,
            36.75,
            37.5,
            38,
            38.5,
            39,
            39.5,
            40,
            41,
            41.5,
            42,
            43,
            43.5,
            44,
            45,
            45.5,
            46,
            47,
            48,
            48.5,
            49,
            50,
            51,
            52,
            53,
            54,
            55,
            56,
            57,
            58,
            59,
            60,
            61,
            62.5,
            64,
            65,
            66,
            68,
            70,
            72,
            73,
            75,
            77,
            80,
            82,
            84,
            87,
            90,
            94,
            98,
            102,
            108,
            114,
            122,
            133,
            148,
            174,
            196,
            };
            // WPF controls may only be touched on their dispatcher thread. A call from another
            // thread, such as a receive thread, is passed on synchronously, and the else branch
            // then does the actual work.
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                try
                {
                Update_SensorDisplay_Callback uAufrufen = new Update_SensorDisplay_Callback(Update_SensorDisplay);
                // Dispatcher.Invoke blocks until the UI thread has run the update. Exceptions
                // thrown inside the update, or while dispatching it, end up in the catch below.
                Dispatcher.Invoke(uAufrufen, new object[] {  });
                }
                catch (Exception)
                {
                    // Only a localized error message is shown; the labels keep whatever they held
                    // before.
                    MessageBox.Show(language._LanguageSet.Sensor_Fehler_Text);
                }
    	   }
    	   else
            { 
                // Humidity byte 4: 255 means no sensor. Any other value is printed as is with the
                // humidity unit, and the low nibble of byte 8 picks the type suffix (1 or 2) on
                // the service label.
                if (SensorData[4] != 255)
                {
                    // Only the low nibble of byte 8 is masked here; the high nibble holds the
                    // CO2/VOC type. For example, 0x41 gives humidity type 1 with CO2 type 0x40.
                    if ((SensorData[8] & 0x0F) == 1)
                    {
                        RH_SENSOR_LABEL.Content = SensorData[4].ToString() + " " + language._LanguageSet.Sensor_FTF_Einheit_Text;
                        RH_SENSOR_SERVICE.Content = SensorData[4].ToString() + " " + language._LanguageSet.Sensor_FTF_Einheit_Text + " (" + language._LanguageSet.Sensor_Typ1_Text + ")";
                    } else if ((SensorData[8] & 0x0F) == 2)
                    {
                        RH_SENSOR_LABEL.Content = SensorData[4].ToString() + language._LanguageSet.Sensor_FTF_Einheit_Text;
                        RH_SENSOR_SERVICE.Content = SensorData[4].ToString() + " " + language._LanguageSet.Sensor_FTF_Einheit_Text + " (" + language._LanguageSet.Sensor_Typ2_Text + ")";
                    } else
                    {
                        // Unknown humidity type: the value is shown without a type suffix.
                        RH_SENSOR_LABEL.Content = SensorData[4].ToString() + language._LanguageSet.Sensor_FTF_Einheit_Text;
                        RH_SENSOR_SERVICE.Content = SensorData[4].ToString() + language._LanguageSet.Sensor_FTF_Einheit_Text;
                    }
                }
                else
                {
                    RH_SENSOR_LABEL.Content = language._LanguageSet.Sensor_NoSens_Text;
                    RH_SENSOR_SERVICE.Content = language._LanguageSet.Sensor_NoSens_Text;
                }
                // Range byte 5: printed raw with the range text. For VOC type (0x30) the sensor
                // label gets byte × 5, so 20 gives 100. For CO2 type (0x40) it gets byte × 16 +
                // 400, so 5 gives 480.
                if (SensorData[5] != 255)
                {
                    CO2_VOC_RANGE_LABEL.Content = SensorData[5].ToString() + language._LanguageSet.Sensor_Range_Text;
                    CO2_VOC_RANGE_SERVICE.Content = SensorData[5].ToString() + language._LanguageSet.Sensor_Range_Text;
                    // Every branch of the block that starts after this one assigns both
                    // CO2_VOC_SENSOR labels again, so what that block writes is what they finally
                    // show.
                    if ((SensorData[8] & 0xF0) == 0x30)
                    {
                        CO2_VOC_SENSOR_LABEL.Content = (SensorData[5] * 5).ToString() + language._LanguageSet.Sensor_VOC_Index_Text;
                        CO2_VOC_SENSOR_SERVICE.Content = (SensorData[5] * 5).ToString() + language._LanguageSet.Sensor_VOC_Index_Text + " (" + language._LanguageSet.Sensor_Typ3_Text + ")";
                    }
                    else if ((SensorData[8] & 0xF0) == 0x40)
                    {
                        CO2_VOC_SENSOR_LABEL.Content = (SensorData[5] * 16 + 400).ToString() + language._LanguageSet.Sensor_PPM_CO2_Text;
                        CO2_VOC_SENSOR_SERVICE.Content = (SensorData[5] * 16 + 400).ToString() + language._LanguageSet.Sensor_PPM_CO2_Text + " (" + language._LanguageSet.Sensor_Typ4_Text + ")";
                    }
                    else
                    {
                        CO2_VOC_SENSOR_LABEL.Content = language._LanguageSet.Sensor_NoSens_Text;
                        CO2_VOC_SENSOR_SERVICE.Content = language._LanguageSet.Sensor_NoSens_Text;
                    }
                }
                else
                {
                    // With byte 5 missing, all four CO2/VOC labels show the no-value text until
                    // the block below sets the sensor labels.
                    CO2_VOC_RANGE_LABEL.Content = language._LanguageSet.Sensor_kein_Wert_Text;
                    CO2_VOC_RANGE_SERVICE.Content = language._LanguageSet.Sensor_kein_Wert_Text;
                    CO2_VOC_SENSOR_LABEL.Content = language._LanguageSet.Sensor_kein_Wert_Text;
                    CO2_VOC_SENSOR_SERVICE.Content = language._LanguageSet.Sensor_kein_Wert_Text;
                }
                // Bytes 6 and 7 are combined big-endian into one value from 0 to 65535, so 0x01
                // and 0x90 give 400. A type nibble of 0x30 adds the VOC unit and the type-3
                // suffix; 0x40 adds the CO2 unit and the type-4 suffix.
                if ((SensorData[8] & 0xF0) == 0x30)
                {
                    CO2_VOC_SENSOR_LABEL.Content = (SensorData[6] * 256 + SensorData[7]).ToString() + language._LanguageSet.Sensor_PPM_VOC_Text;
                    CO2_VOC_SENSOR_SERVICE.Content = (SensorData[6] * 256 + SensorData[7]).ToString() + language._LanguageSet.Sensor_PPM_VOC_Text + " (" + language._LanguageSet.Sensor_Typ3_Text + ")";
                }
                else if ((SensorData[8] & 0xF0) == 0x40)
                {
                    CO2_VOC_SENSOR_LABEL.Content = (SensorData[6] * 256 + SensorData[7]).ToString() + language._LanguageSet.Sensor_PPM_CO2_Text;
                    CO2_VOC_SENSOR_SERVICE.Content = (SensorData[6] * 256 + SensorData[7]).ToString() + language._LanguageSet.Sensor_PPM_CO2_Text + " (" + language._LanguageSet.Sensor_Typ4_Text + ")";
                }
                else if (SensorData[6] != 255 || SensorData[7] != 255)
                {
                    CO2_VOC_SENSOR_LABEL.Content = (SensorData[6] * 256 + SensorData[7]).ToString() + language._LanguageSet.Sensor_PPM_CO2_VOC_Text;
                    CO2_VOC_SENSOR_SERVICE.Content = (SensorData[6] * 256 + SensorData[7]).ToString() + language._LanguageSet.Sensor_PPM_CO2_VOC_Text;
                }
                else
                {
                    CO2_VOC_SENSOR_LABEL.Content = language._LanguageSet.Sensor_NoSens_Text;
                    CO2_VOC_SENSOR_SERVICE.Content = language._LanguageSet.Sensor_NoSens_Text;
                }
                // Byte 9 is scaled by 0.1 into volts, so 25 reads as about 2.5. The double is
                // formatted with the current culture's default ToString, and the result may show a
                // long fraction for some bytes.
                if (SensorData[9] != 255)
                {
                    EXT_SENSOR_LABEL.Content = (SensorData[9] * 0.1).ToString() + language._LanguageSet.Sensor_Volt_Text;
                    EXT_SENSOR_SERVICE.Content = (SensorData[9] * 0.1).ToString() + language._LanguageSet.Sensor_Volt_Text;
                }
                else
                {
                    EXT_SENSOR_LABEL.Content = language._LanguageSet.Sensor_NoSens_Text;
                    EXT_SENSOR_SERVICE.Content = language._LanguageSet.Sensor_NoSens_Text;
                }
                // Temperature byte 10 is used only from 1 to 254. It indexes the table directly,
                // so byte 1 shows -70. The service label adds the raw digits, as in "1 … (-70 …)".
                // Bytes 0 and 255 show a dash on both labels.
                if (SensorData[10] > 0 && SensorData[10] < 255)
                {
                    T_ODA_SENSOR_LABEL.Content = dAd[SensorData[10]].ToString() + " " + language._LanguageSet.Sensor_Cel_Text;
                    T_ODA_SENSOR_SERVICE.Content = SensorData[10].ToString() + " " + language._LanguageSet.Sensor_Digits_Text + " (" + dAd[SensorData[10]].ToString() + " " + language._LanguageSet.Sensor_Cel_Text + ")";
                }
                else
                {
                    T_ODA_SENSOR_LABEL.Content = "-";
                    T_ODA_SENSOR_SERVICE.Content = "-";
                }
                 // Same conversion for byte 11, but an out-of-range byte shows the no-sensor text
                 // instead of a dash.
                 if (SensorData[11] > 0 && SensorData[11] < 255)
                {
                    T_EHA_SENSOR_LABEL.Content = dAd[SensorData[11]].ToString() + language._LanguageSet.Sensor_Cel_Text;
                    T_EHA_SENSOR_SERVICE.Content = SensorData[11].ToString() + " " + language._LanguageSet.Sensor_Digits_Text + " (" + dAd[SensorData[11]].ToString() + " " + language._LanguageSet.Sensor_Cel_Text + ")";

                }
                else
                {
                    T_EHA_SENSOR_LABEL.Content = language._LanguageSet.Sensor_NoSens_Text;
                    T_EHA_SENSOR_SERVICE.Content = language._LanguageSet.Sensor_NoSens_Text; 
                }
                
            }
        }

        /// <summary>
        /// Loads the help text that fits the current tab into TooltipBox. Nothing happens until
        /// _isInitialized is set. A ServicePanel width above 0 selects the service tabs; otherwise
        /// the visible customer grid decides. When nothing matches, or an error occurs, tooltip is
        /// reset to "Default" and an empty page is shown.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (_isInitialized == true)
                {
                    // A width above 0 is taken as the sign that the service panel is open, which
                    // switches the choice from the customer grids to the service tabs.
                    if (ServicePanel.Width > 0)
                    {
                        // The first selected tab in this chain wins, so the order only matters if
                        // two tabs could be selected at once. Each string is a key passed to
                        // SetTooltipBoxText.
                        if (PWMTab.IsSelected == true)
                            SetTooltipBoxText("IconKonfigurationLuefterstufen1");
                        else if (VariablenTab.IsSelected == true)
                            SetTooltipBoxText("IconFilterwechselService1");
                        else if (StufenTab_KWL42.IsSelected == true)
                            SetTooltipBoxText("IconKonfigurationLuefterstufen1_KWL42");
                        else if (Frostschutz_Tab.IsSelected == true)
                            SetTooltipBoxText("IconService_Timerwerte");
                        else if (VariablenTab_KWL42.IsSelected == true)
                            SetTooltipBoxText("IconMindestluefterstufe1_Service_KWL42");
                        else if (TechnikTab.IsSelected == true)
                            SetTooltipBoxText("IconTechnischeParameter1");
                        else
                        {
                            tooltip = "Default";
                            // Empty HTML page with UTF-8 and font settings, which clears the help
                            // box for tabs that have no help entry.
                            TooltipBox.NavigateToString("<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" /></head><body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\"></body></html>");
                        }
                    }
                    else
                    {
                        // Customer view: the KWL42 grid is checked first, so it takes priority
                        // when both grids are visible.
                        if (CustomerGrid_KWL42.Visibility == Visibility.Visible)
                            SetTooltipBoxText("IconMindestluefterstufe1_KWL42");
                        else if (CustomerGrid.Visibility == Visibility.Visible)
                            SetTooltipBoxText("IconFilterwechselService1");
                        else
                        {
                            tooltip = "Default";
                            TooltipBox.NavigateToString("<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" /></head><body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\"></body></html>");
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Logs whichever key the shared tooltip field held when the failure happened, then
                // resets it and the help box to the empty page.
                DebugOutput("Fehler bei Aktualisierung der TooltipBox bei: " + tooltip);
                tooltip = "Default";
                TooltipBox.NavigateToString("<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" /></head><body font-family=\"'Segoe UI', sans-serif\" font-size=\"12pt\"></body></html>");
            }
        }
    }
}
