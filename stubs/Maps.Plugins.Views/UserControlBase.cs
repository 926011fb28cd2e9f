// Stands in for the host's library Maps.Plugins.Views, which can't be had.
using System.Windows.Controls;

namespace Maps.Plugins.Views
{
  public class UserControlBase : UserControl
  {
  }
}
