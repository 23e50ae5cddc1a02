using System.Windows;

namespace KWL_45_MIVIREN
{
    /// <summary>
    /// Interaktionslogik für App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
