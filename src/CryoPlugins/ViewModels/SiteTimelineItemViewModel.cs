using System.Windows.Input;

namespace Rendario.Applications.Perseus.Plugin.Cryo.ViewModels
{
  /// <summary>
  /// An item of a site's timeline: what it shows, and what a double-click on it runs.
  /// </summary>
  public class SiteTimelineItemViewModel
  {
    /// <summary>
    /// Null unless set; the plain item in Program sets none.
    /// </summary>
    public ICommand ActionCommand { get; set; }

    public string Text { get; set; }
  }
}
