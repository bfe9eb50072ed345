using System.Windows;

namespace WpfApplication10
{
    public partial class App : Application
    {
    }
}
