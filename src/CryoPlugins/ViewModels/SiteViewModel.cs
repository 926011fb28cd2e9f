/*
 * Holds a site's timeline items and the selected one. The ObservableCollection reports added and
 * removed items, and setting SelectedTimelineItem raises PropertyChanged, so bindings on either
 * stay current.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Rendario.Applications.Perseus.Plugin.Cryo.ViewModels
{
  /// <summary>
  /// A site, with the items of its timeline and the one that is selected.
  /// </summary>
  public class SiteViewModel : INotifyPropertyChanged
  {
    private SiteTimelineItemViewModel selectedTimelineItem;

    public SiteViewModel()
    {
      this.TimelineItems = new ObservableCollection<SiteTimelineItemViewModel>();
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// It is created once in the constructor and can't be replaced from outside, so it is never
    /// null.
    /// </summary>
    public ObservableCollection<SiteTimelineItemViewModel> TimelineItems { get; private set; }

    public SiteTimelineItemViewModel SelectedTimelineItem
    {
      get
      {
        return this.selectedTimelineItem;
      }

      set
      {
        this.selectedTimelineItem = value;
        // Copying the handler first means a subscriber that leaves after the null check can't
        // cause a null call.
        PropertyChangedEventHandler handler = this.PropertyChanged;
        if (handler != null)
        {
          // The event fires on every set, even when the value is unchanged.
          handler(this, new PropertyChangedEventArgs("SelectedTimelineItem"));
        }
      }
    }
  }
}
