namespace Rendario.Applications.Perseus.Plugin.Cryo.ViewModels
{
  /// <summary>
  /// A file on a site's timeline.
  /// </summary>
  public class SiteTimelineFileViewModel : SiteTimelineItemViewModel
  {
  }
}
