/*
 * Chooses a data template from the item's runtime type, and finds it by key in the resources
 * reachable from the container.
 */
using System.Windows;
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.Cryo.Views
{
  public class TimelineItemTemplateSelector : DataTemplateSelector
  {
    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
      FrameworkElement element = container as FrameworkElement;

      if (item is ViewModels.SiteTimelineNoteViewModel)
      {
        return element.FindResource("NoteDataTemplate") as DataTemplate;
      }
      else if (item is ViewModels.SiteTimelineFileViewModel)
      {
        return element.FindResource("FileDataTemplate") as DataTemplate;
      }

      // Any other item type, and a null item, gets the default template.
      return element.FindResource("DefaultDataTemplate") as DataTemplate;
    }
  }
}
