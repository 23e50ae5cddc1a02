/*
 * Dialog for locking with a PIN, bound to the main window's language set for its texts, which
 * forwards the request to the VirtualCOM singleton. Locking requires the first entry to be exactly
 * four characters, each '0' to '9', and the second entry to equal it. The unlock handler instead
 * sends the first entry unchanged, without these checks.
 */
using System.Windows;

namespace KWL_45_MIVIREN
{
    /// <summary>
    /// Interaktionslogik für MIVIREN_Sperren.xaml
    /// </summary>
    public partial class MIVIREN_Sperren : Window
    {
        /// <summary>
        /// Main window from the constructor; it supplies the language strings and DebugOutput used
        /// by the click handlers.
        /// </summary>
        MainWindow HWND;
        /// <summary>
        /// MIVIREN Sperren
        /// </summary>
        /// <param name="hwnd"></param>
        public MIVIREN_Sperren(MainWindow hwnd)
        {
           
            InitializeComponent();

            HWND = hwnd;

            // Set after HWND, which it reads, so the XAML bindings find the localized texts.
            this.DataContext = HWND.language._LanguageSet;

            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.WindowStyle = WindowStyle.ToolWindow;

            T_Pin1.Focus();
        }

        private void Bt_Abbrechen_Click(object sender, RoutedEventArgs e)
        {
            // Clears the entries and the info label; nothing is sent before closing.
            T_Pin1.Password = string.Empty;
            T_Pin2.Password = string.Empty;
            InfoLabel.Content = string.Empty;
            Height = 160;
            HWND.DebugOutput("Sperren abgebrochen");
            Close();
        }

        private void Bt_OK_Click(object sender, RoutedEventArgs e)
        {
        }

        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }

        private void Bt_Sperren_Click(object sender, RoutedEventArgs e)
        {
            /* zeichenwert prüfen */
            for (int stelle = 0; stelle < T_Pin1.Password.Length; stelle++)
            {
                // Only characters from '0' to '9' pass; the first other character ends the handler
                // with Notice_3.
                if ((T_Pin1.Password[stelle] < '0') || (T_Pin1.Password[stelle] > '9'))
                {
                    MessageBox.Show(HWND.language._LanguageSet.MIVIREN_Sperren_Notice_3_Text, HWND.language._LanguageSet.MIVIREN_Sperren_Title_Text, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                    return;
                }
            }
            /* pinlänge prüfen */
            if (T_Pin1.Password.Length != 4)
            {
                // The digit loop has already passed here, so "123", "12345" or an empty box get
                // Notice_4.
                MessageBox.Show(HWND.language._LanguageSet.MIVIREN_Sperren_Notice_4_Text, HWND.language._LanguageSet.MIVIREN_Sperren_Title_Text, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                return;
            }
            /* pincodes kongruent */
            if (T_Pin1.Password.Equals(T_Pin2.Password))
            {
                // An ordinal string match; for example "1234" against "1243" shows Notice_1 and
                // leaves the dialog open.
                HWND.DebugOutput("PIN-Codes zur Sperrung identisch");
                VirtualCOM.Instance().MIVIREN_Sperren(T_Pin1.Password);
                HWND.DebugOutput("MIVIREN-Sperrung veranlassen");
                Close();
            }
            else
            {
                MessageBox.Show(HWND.language._LanguageSet.MIVIREN_Sperren_Notice_1_Text, HWND.language._LanguageSet.MIVIREN_Sperren_Title_Text, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
            }
        }
        private void Bt_Entperren_Click(object sender, RoutedEventArgs e)
        {
            // Passes T_Pin1 as typed, so an empty or non-numeric entry still reaches VirtualCOM.
            VirtualCOM.Instance().MIVIREN_Entsperren(T_Pin1.Password);
            HWND.DebugOutput("MIVIREN-Entsperrung veranlassen");
            Close();
        }
    }
}
