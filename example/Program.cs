/*
 * Builds one site with three timeline items (a note, a file and a plain item) and shows it in a
 * window that stacks the Cryo menu, layer toolbar, site icon and timeline views. The note and the
 * file each carry a command that shows its own text in a message box. The window's data context is
 * the site, and the WPF application runs until the window closes.
 */
using Rendario.Applications.Perseus.Plugin.Cryo.ViewModels;
using Rendario.Applications.Perseus.Plugin.Cryo.Views;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Rendario.Applications.Perseus.Plugin.Cryo.Example
{
  /// <summary>
  /// Does the host's part: puts the Cryo views into a window over one site.
  /// </summary>
  public static class Program
  {
    /// <summary>
    /// WPF requires its UI objects to be created on a single-threaded apartment thread.
    /// </summary>
    [STAThread]
    public static void Main()
    {
      SiteViewModel site = new SiteViewModel();
      site.TimelineItems.Add(new SiteTimelineNoteViewModel { Text = "Grid loaded", ActionCommand = new ShowTextCommand("Grid loaded") });
      site.TimelineItems.Add(new SiteTimelineFileViewModel { Text = "atlas.mrc", ActionCommand = new ShowTextCommand("atlas.mrc") });
      // This item gets no ActionCommand, so that property stays null.
      site.TimelineItems.Add(new SiteTimelineItemViewModel { Text = "Site created" });

      StackPanel panel = new StackPanel();
      panel.Children.Add(new MainMenu());
      panel.Children.Add(new LayerActionToolbarControl());
      panel.Children.Add(new SiteIconControl());
      panel.Children.Add(new TimelineControl());

      Window window = new Window();
      // In WPF the data context flows down to the panel and to each of its four controls.
      window.DataContext = site;
      window.Content = panel;

      Application application = new Application();
      application.Run(window);
    }

    private class ShowTextCommand : ICommand
    {
      private readonly string text;

      public ShowTextCommand(string text)
      {
        this.text = text;
      }

      /// <summary>
      /// CanExecute always returns true, so this event is never raised, and its handlers are simply
      /// dropped.
      /// </summary>
      public event EventHandler CanExecuteChanged
      {
        add
        {
        }

        remove
        {
        }
      }

      public bool CanExecute(object parameter)
      {
        return true;
      }

      public void Execute(object parameter)
      {
        MessageBox.Show(this.text);
      }
    }
  }
}
