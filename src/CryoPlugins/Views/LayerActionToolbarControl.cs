/*
 * Code-behind for a toolbar that loads its markup-defined content when constructed.
 */
using Maps.Plugins.Views;
using System.Windows;
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.Cryo.Views
{
  public partial class LayerActionToolbarControl : WorkaroundToolBar
  {
    public LayerActionToolbarControl()
    {
      this.InitializeComponent();
    }
  }
}
