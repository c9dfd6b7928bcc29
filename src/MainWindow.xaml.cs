/*
 * Fills the grid named table with three fixed DATA rows and gives each column a
 * ColumnValueConverter built from its own list of strings; this runs after InitializeComponent,
 * which creates the named elements.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using C1.WPF.FlexGrid;

namespace WpfApp3
{
    public partial class MainWindow : Window
    {
 
        public MainWindow()
        {
            InitializeComponent();
            table.ItemsSource = new List<DATA>()
            {
                new DATA(){col1="A", col2="X"},
                new DATA(){col1="B", col2="Y"},
                new DATA(){col1="C", col2="X"}
            };
            // Here col1 and col2 are the grid's columns, not the DATA properties of the same
            // names.
            col1.ValueConverter = new ColumnValueConverter(new List<string>() { "AAAAAAA", "BBBBBBB", "CCCCCCC" }, false);
            col2.ValueConverter = new ColumnValueConverter(new List<string>() { "XXXXXX", "YYYYYY" }, false);
        }
    }

    /// <summary>
    /// Row type for the grid, with one public string property per column.
    /// </summary>
    class DATA
    {
        public DATA() { }

        public string col1 { get; set; }
        public string col2 { get; set; }

    }
}
