/*
 * Code-behind for a user control that loads its markup-defined content when constructed.
 */
using Rendario.Applications.Perseus.Plugin.Cryo.ViewModels;
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.Cryo.Views
{
  public partial class SiteIconControl : UserControl
  {
    public SiteIconControl()
    {
      InitializeComponent();
    }
  }
}
