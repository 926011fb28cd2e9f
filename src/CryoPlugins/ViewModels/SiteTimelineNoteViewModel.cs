namespace Rendario.Applications.Perseus.Plugin.Cryo.ViewModels
{
  /// <summary>
  /// A note on a site's timeline.
  /// </summary>
  public class SiteTimelineNoteViewModel : SiteTimelineItemViewModel
  {
  }
}
