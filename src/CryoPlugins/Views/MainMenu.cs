using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.Cryo.Views
{
  /// <summary>
  /// Interaction logic for MainMenu.xaml
  /// </summary>
  public partial class MainMenu : Menu
  {
    public MainMenu()
    {
      // Builds the menu items declared in the XAML.
      InitializeComponent();
    }
  }
}
