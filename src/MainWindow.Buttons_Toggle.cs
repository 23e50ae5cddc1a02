/*
 * Recomputes which file and device buttons of the main window are shown and enabled, based on the
 * current state: loaded customer and service configurations, whether the virtual COM link is open,
 * the BedienteilLocked and PINLocked flags, the AnmeldungService login and PARAM_ID. PARAM_ID
 * picks between the standard controls (values below 10) and the _KWL42 controls. Calls from any
 * other thread are passed to the window's dispatcher and run again there, so controls are only
 * touched on their owning thread. Visibility is settled first and enabled state last, so an active
 * transmission greys out buttons without hiding them.
 */
using System.Threading;
using System.Windows;

namespace KWL_45_MIVIREN
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Can be called from any thread after any state change, since every visibility and enabled
        /// flag it handles is derived again from the fields it reads.
        /// </summary>
        public void Buttons_Toggle()
        {
            // WPF controls may only be accessed by the thread that created them, and comparing
            // managed thread ids detects a call from a worker thread.
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                // Dispatcher.Invoke is synchronous, so the caller waits until the UI thread has
                // rerun this method, which then takes the else branch; the empty argument array
                // matches the parameterless delegate.
                Buttons_Toggle_Callback d = new Buttons_Toggle_Callback(Buttons_Toggle);
                Dispatcher.Invoke(d, new object[] { });
            }
            else
            {
                // The three load buttons start out enabled and visible in every case; only the
                // transmitting check at the end can disable them again.
                LoadFile.IsEnabled = true;
                LoadFile_KWL42.IsEnabled = true;
                LoadFileService.IsEnabled = true;
                LoadFile.Visibility = System.Windows.Visibility.Visible;
                LoadFile_KWL42.Visibility = System.Windows.Visibility.Visible;
                LoadFileService.Visibility = System.Windows.Visibility.Visible;
                // Only the save button of the family chosen by PARAM_ID is made visible, and the
                // other family's save button keeps its current visibility; both are hidden when no
                // configuration is loaded.
                if(ConfigLoaded == true)
                {
                    if (MainWindow.PARAM_ID < 10)
                    {
                        SaveFile.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        SaveFile_KWL42.Visibility = System.Windows.Visibility.Visible;
                    }
                }
                else
                {
                    SaveFile.Visibility = System.Windows.Visibility.Hidden;
                    SaveFile_KWL42.Visibility = System.Windows.Visibility.Hidden;
                }
                if (ConfigLoadedService == true)
                {
                    SaveFileService.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    SaveFileService.Visibility = System.Windows.Visibility.Hidden;
                }

                // Full device access requires an open port with both lock flags false; otherwise
                // the else branch hides everything and shows back only a reduced set.
                if (virtualCOM.IsOpen() && BedienteilLocked == false && PINLocked == false)
                {
                    // For example, PARAM_ID 5 shows DeviceLockCustomer and Bt_Betriebsstunden and
                    // hides DeviceLockCustomer_KWL42, while PARAM_ID 11 or 13 does the reverse for
                    // the lock buttons and also shows Bt_Betriebsstunden.
                    if (MainWindow.PARAM_ID == 5)
                    {
                        DeviceLockCustomer.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        DeviceLockCustomer.Visibility = System.Windows.Visibility.Hidden;
                    }
                    if (MainWindow.PARAM_ID == 11 || MainWindow.PARAM_ID == 13)
                    {
                        DeviceLockCustomer_KWL42.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        DeviceLockCustomer_KWL42.Visibility = System.Windows.Visibility.Hidden;
                    }
                    // As with the save buttons, only the download button of the current family is
                    // set, and the other one is left as it was.
                    if (MainWindow.PARAM_ID < 10)
                    {
                        DeviceDownloadCustomer.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        DeviceDownloadCustomer_KWL42.Visibility = System.Windows.Visibility.Visible;
                    }
                    DeviceDownloadService.Visibility = System.Windows.Visibility.Visible;
                    Bt_Werkseinstellung.Visibility = System.Windows.Visibility.Visible;
                    if (MainWindow.PARAM_ID == 5 || MainWindow.PARAM_ID == 11 || MainWindow.PARAM_ID == 13)
                    {
                        Bt_Betriebsstunden.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        Bt_Betriebsstunden.Visibility = System.Windows.Visibility.Hidden;
                    }
                    // The PIN clear button is only useful while the PIN is locked, so it stays
                    // hidden under full access.
                    ServicePinClear.Visibility = System.Windows.Visibility.Hidden;
                    // Uploading to the device needs a loaded customer configuration, so without
                    // one the upload button of the current family is hidden.
                    if (ConfigLoaded == true)
                    {
                        if (MainWindow.PARAM_ID < 10)
                        {
                            DeviceUploadCustomer.Visibility = System.Windows.Visibility.Visible;
                        }
                        else
                        {
                            DeviceUploadCustomer_KWL42.Visibility = System.Windows.Visibility.Visible;
                        }
                    }
                    else
                    {
                        if (MainWindow.PARAM_ID < 10)
                        {
                            DeviceUploadCustomer.Visibility = System.Windows.Visibility.Hidden;
                        }
                        else
                        {
                            DeviceUploadCustomer_KWL42.Visibility = System.Windows.Visibility.Hidden;
                        }
                    }
                    if (ConfigLoadedService == true)
                    {
                        DeviceUploadService.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        DeviceUploadService.Visibility = System.Windows.Visibility.Hidden;
                    }
                }
                else
                {
                    // Everything device-related is hidden first, so the branch below only has to
                    // show the few buttons that are still allowed.
                    DeviceDownloadCustomer.Visibility = System.Windows.Visibility.Hidden;
                    DeviceLockCustomer.Visibility = System.Windows.Visibility.Hidden;
                    DeviceDownloadCustomer_KWL42.Visibility = System.Windows.Visibility.Hidden;
                    DeviceLockCustomer_KWL42.Visibility = System.Windows.Visibility.Hidden;
                    DeviceDownloadService.Visibility = System.Windows.Visibility.Hidden;
                    Bt_Werkseinstellung.Visibility = System.Windows.Visibility.Hidden;
                    Bt_Betriebsstunden.Visibility = System.Windows.Visibility.Hidden;
                    DeviceUploadCustomer.Visibility = System.Windows.Visibility.Hidden;
                    DeviceUploadCustomer_KWL42.Visibility = System.Windows.Visibility.Hidden;
                    DeviceUploadService.Visibility = System.Windows.Visibility.Hidden;
                    ServicePinClear.Visibility = System.Windows.Visibility.Hidden;

                    // When the port is open and the panel unlocked, the first test failed because
                    // of the PIN lock, unless the port state changed between the two IsOpen calls.
                    if (virtualCOM.IsOpen() && BedienteilLocked == false)
                    {
                        if (MainWindow.PARAM_ID == 5)
                        {
                            DeviceLockCustomer.Visibility = System.Windows.Visibility.Visible;
                        }
                        else
                        {
                            DeviceLockCustomer.Visibility = System.Windows.Visibility.Hidden;
                        }
                        if (MainWindow.PARAM_ID == 11 || MainWindow.PARAM_ID == 13)
                        {
                            DeviceLockCustomer_KWL42.Visibility = System.Windows.Visibility.Visible;
                        }
                        else
                        {
                            DeviceLockCustomer_KWL42.Visibility = System.Windows.Visibility.Hidden;
                        }
                        // This offers the way to clear the PIN that is blocking full access.
                        if (PINLocked == true)
                        {
                            ServicePinClear.Visibility = System.Windows.Visibility.Visible;
                        }
                        // A service login shows the service download and Bt_Werkseinstellung even
                        // while the PIN lock hides the customer actions.
                        if (AnmeldungService == true)
                        {
                            DeviceDownloadService.Visibility = System.Windows.Visibility.Visible;
                            Bt_Werkseinstellung.Visibility = System.Windows.Visibility.Visible;
                            if (MainWindow.PARAM_ID == 5 || MainWindow.PARAM_ID == 11 || MainWindow.PARAM_ID == 13)
                            {
                                Bt_Betriebsstunden.Visibility = System.Windows.Visibility.Visible;
                            }
                            else
                            {
                                Bt_Betriebsstunden.Visibility = System.Windows.Visibility.Hidden;
                            }
                        }
                        // Service upload still depends on a loaded service configuration, as under
                        // full access.
                        if (ConfigLoadedService == true)
                        {
                            DeviceUploadService.Visibility = System.Windows.Visibility.Visible;
                        }
                        else
                        {
                            DeviceUploadService.Visibility = System.Windows.Visibility.Hidden;
                        }
                    }
                }

                // During a transmission every action button is disabled, including the load
                // buttons enabled at the top, but the visibility set above stays as it is, so the
                // buttons remain shown and greyed out.
                if (virtualCOM.Transmitting)
                {
                    LoadFileService.IsEnabled = false;
                    SaveFile.IsEnabled = false;
                    SaveFileService.IsEnabled = false;
                    DeviceUploadService.IsEnabled = false;
                    DeviceDownloadService.IsEnabled = false;
                    Bt_Werkseinstellung.IsEnabled = false;
                    Bt_Betriebsstunden.IsEnabled = false;
                    ServicePinClear.IsEnabled = false;
                    LoadFile.IsEnabled = false;
                    SaveFile.IsEnabled = false;
                    DeviceUploadCustomer.IsEnabled = false;
                    DeviceDownloadCustomer.IsEnabled = false;
                    DeviceLockCustomer.IsEnabled = false;
                    LoadFile_KWL42.IsEnabled = false;
                    SaveFile_KWL42.IsEnabled = false;
                    DeviceUploadCustomer_KWL42.IsEnabled = false;
                    DeviceDownloadCustomer_KWL42.IsEnabled = false;
                    DeviceLockCustomer_KWL42.IsEnabled = false;
                }
                else
                {
                    // Service controls are enabled for both families, but customer controls are
                    // enabled only for the family that PARAM_ID selects; the other family keeps
                    // its previous enabled state, except for the load buttons, which were already
                    // enabled at the top.
                    LoadFileService.IsEnabled = true;
                    SaveFileService.IsEnabled = true;
                    DeviceUploadService.IsEnabled = true;
                    DeviceDownloadService.IsEnabled = true;
                    Bt_Werkseinstellung.IsEnabled = true;
                    Bt_Betriebsstunden.IsEnabled = true;
                    ServicePinClear.IsEnabled = true;

                    // For example, PARAM_ID 11 enables the _KWL42 customer set, while LoadFile
                    // stays enabled from the start of the method.
                    if(MainWindow.PARAM_ID < 10)
                    {
                        LoadFile.IsEnabled = true;
                        SaveFile.IsEnabled = true;
                        DeviceUploadCustomer.IsEnabled = true;
                        DeviceDownloadCustomer.IsEnabled = true;
                        DeviceLockCustomer.IsEnabled = true;
                    }
                    else
                    {
                        LoadFile_KWL42.IsEnabled = true;
                        SaveFile_KWL42.IsEnabled = true;
                        DeviceUploadCustomer_KWL42.IsEnabled = true;
                        DeviceDownloadCustomer_KWL42.IsEnabled = true;
                        DeviceLockCustomer_KWL42.IsEnabled = true;
                    }
                }
            }
        }
    }
}
