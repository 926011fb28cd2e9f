/*
 * Turns mouse input on a data grid into selection and action calls on the SiteViewModel held in
 * DataContext. Pressing the left or right button selects the timeline item under the pointer. A
 * double click runs the selected item's action command. Each lookup climbs the visual tree from
 * the clicked element to its DataGridRow and takes the row's index in its grid. It then uses that
 * index into TimelineItems, so grid rows must stay in the same order as that collection.
 */
using Maps.Plugins.Views;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Rendario.Applications.Perseus.Plugin.Cryo.Views
{
  /// <summary>
  /// Interaction logic for TimelineControl.xaml
  /// </summary>
  public partial class TimelineControl : UserControlBase
  {
    public TimelineControl()
    {
      InitializeComponent();
    }

    private void UUIDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      // A DataContext of another type gives null here, and the double click then does nothing.
      ViewModels.SiteViewModel site = this.DataContext as ViewModels.SiteViewModel;

      if (site != null
        && site.SelectedTimelineItem != null 
        && site.SelectedTimelineItem.ActionCommand != null
        && site.SelectedTimelineItem.ActionCommand.CanExecute(null))
      {
        site.SelectedTimelineItem.ActionCommand.Execute(null);
        // The selection is cleared only after the command has run, so a double click never runs
        // the same item twice without a new selection.
        site.SelectedTimelineItem = null;
      }
    }

    private void UUIDataGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      ViewModels.SiteTimelineItemViewModel clickedItem = this.GetClickedTimelineItem(e);
      if (clickedItem != null)
      {
        (this.DataContext as ViewModels.SiteViewModel).SelectedTimelineItem = clickedItem;
      }
    }

    private void UUIDataGrid_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
    {
      ViewModels.SiteTimelineItemViewModel clickedItem = this.GetClickedTimelineItem(e);
      if (clickedItem != null)
      {
        (this.DataContext as ViewModels.SiteViewModel).SelectedTimelineItem = clickedItem;
      }
    }

    private void UUIDataGrid_PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
    {
      ViewModels.SiteTimelineItemViewModel clickedItem = this.GetClickedTimelineItem(e);
      // A right release outside any row is marked handled, so other handlers do not process it.
      if (clickedItem == null)
      {
        e.Handled = true;
      }
    }

    private ViewModels.SiteTimelineItemViewModel GetClickedTimelineItem(MouseButtonEventArgs e)
    {
      DataGridRow clickedRow = this.GetClickedRow(e);
      if (clickedRow == null)
      {
        return null;
      }

      // The index is -1 when the grid did not generate this row, and the bounds check below then
      // returns null.
      int index = this.FindRowIndex(clickedRow);

      ViewModels.SiteViewModel site = this.DataContext as ViewModels.SiteViewModel;
      if (site != null && index >= 0 && index < site.TimelineItems.Count)
      {
        return site.TimelineItems[index];
      }

      return null;
    }

    private DataGridRow GetClickedRow(MouseButtonEventArgs e)
    {
      DependencyObject parent = e.OriginalSource as DependencyObject;
      // Clicks on cells, text or borders inside a row all resolve to that row; clicks on headers
      // or empty space reach the tree root and return null.
      while (parent != null && !(parent is DataGridRow))
      {
        parent = VisualTreeHelper.GetParent(parent);
      }

      if (parent == null)
      {
        return null;
      }

      return parent as DataGridRow;
    }

    private int FindRowIndex(DataGridRow row)
    {
      DataGrid dataGrid = ItemsControl.ItemsControlFromItemContainer(row) as DataGrid;
      return dataGrid.ItemContainerGenerator.IndexFromContainer(row);
    }
  }
}
