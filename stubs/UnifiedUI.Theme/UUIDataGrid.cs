// Stands in for the host's library UnifiedUI.Theme, which can't be had.
using System.Windows.Controls;

namespace UnifiedUI.Controls
{
  public class UUIDataGrid : DataGrid
  {
  }
}
