using System.Collections.ObjectModel;
using System.IO;
using System.Text.Json;
using System.Windows;
using Microsoft.Win32;

namespace DPM5_DataExport.View
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// Lists the measurement records read from the opened measurement files
    /// </summary>
    public partial class MainWindow : Window
    {
        private readonly ObservableCollection<MeasurementData> records = new();

        public MainWindow()
        {
            InitializeComponent();
            RecordList.ItemsSource = records;
        }

        /// <summary>
        /// Reads each chosen measurement file into one MeasurementData and adds it to the list.
        /// </summary>
        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog { Multiselect = true, Filter = "Measurement files (*.json)|*.json" };
            if (dialog.ShowDialog(this) != true)
            {
                return;
            }

            foreach (string fileName in dialog.FileNames)
            {
                var record = JsonSerializer.Deserialize<MeasurementData>(File.ReadAllText(fileName));
                if (record != null)
                {
                    records.Add(record);
                }
            }
        }
    }
}
