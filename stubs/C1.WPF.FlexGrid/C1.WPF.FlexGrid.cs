// Stand-in for the C1.WPF.FlexGrid library, which no package registry here serves.
// It holds only what src/ uses, built on WPF's own DataGrid.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.componentone.com/winfx/2006/xaml", "C1.WPF.FlexGrid")]

namespace C1.WPF.FlexGrid
{
    /// <summary>
    /// Empty DataGrid subclass here; the real C1FlexGrid is its own control, not a DataGrid.
    /// </summary>
    public class C1FlexGrid : DataGrid
    {
    }

    public class Column : DataGridTextColumn
    {
        public ColumnValueConverter ValueConverter { get; set; }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            if (ValueConverter == null)
                return base.GenerateEditingElement(cell, dataItem);
            var box = new ComboBox { ItemsSource = ValueConverter.Values, IsEditable = !ValueConverter.Exclusive };
            BindingOperations.SetBinding(box, ComboBox.TextProperty, Binding);
            return box;
        }

        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            editingElement.Focus();
            return base.PrepareCellForEdit(editingElement, editingEventArgs);
        }
    }

    public class ColumnValueConverter
    {
        public ColumnValueConverter(ICollection values, bool exclusive)
        {
            Values = values;
            Exclusive = exclusive;
        }

        public ICollection Values { get; }

        public bool Exclusive { get; }
    }
}
