// Stand-in for Telerik's WPF library, which no registry here serves and which needs WPF.
// It holds only what GraphViewModel uses: RadObservableCollection<T>, and the namespaces
// that its using lines name.
using System.Collections.ObjectModel;

namespace Telerik.Windows.Controls.ChartView
{
}

namespace Telerik.Windows.Data
{
    /// <summary>
    /// Stand-in for Telerik's observable collection: ObservableCollection does the adding,
    /// indexing and change notification.
    /// </summary>
    public class RadObservableCollection<T> : ObservableCollection<T>
    {
    }
}
