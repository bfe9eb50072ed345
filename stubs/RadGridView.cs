// Stand-in for Telerik's RadGridView and GridViewDataColumn, which no package registry here serves.
// It hands on to WPF's own DataGrid, with only the members that WpfApplication10 uses.
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            // No empty row for new items.
            CanUserAddRows = false;
        }

        // The items are copied into a list once: DataGrid edits only through a view over a list,
        // and the edits then stay in the same objects.
        public new object ItemsSource
        {
            get { return base.ItemsSource; }
            set { base.ItemsSource = ((IEnumerable)value).Cast<object>().ToList(); }
        }
    }

    public class GridViewDataColumn : DataGridTextColumn
    {
        public BindingBase DataMemberBinding
        {
            get { return Binding; }
            set { Binding = value; }
        }

        public DataTemplate CellTemplate { get; set; }

        // Shows the CellTemplate where one is set, else the value of DataMemberBinding as text.
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            if (CellTemplate == null)
            {
                return base.GenerateElement(cell, dataItem);
            }
            ContentPresenter presenter = new ContentPresenter() { ContentTemplate = CellTemplate };
            presenter.SetBinding(ContentPresenter.ContentProperty, new Binding());
            return presenter;
        }

        // While editing, the CellTemplate stays; without one, a TextBox edits the value.
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            if (CellTemplate == null)
            {
                return base.GenerateEditingElement(cell, dataItem);
            }
            return GenerateElement(cell, dataItem);
        }
    }
}
