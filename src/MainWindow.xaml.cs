using System;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using CM_USB;

namespace KWL_45_MIVIREN
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        //Delegate
        delegate void Parameter_Update_Callback(bool DynamicTable);
    }
}
