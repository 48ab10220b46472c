/*
 * Holds one measurement record: its readings as text or numbers, plus integer codes for the
 * application type, units and port. The Application code picks both a display name and an icon
 * path, with a fallback for codes outside 0 to 5. FormattedReading joins the reading with a unit
 * name from MeasurementConverter. Only IsSelected raises PropertyChanged, so a bound view sees
 * selection changes but not later changes to the other properties.
 */
using System.ComponentModel;
using System.Globalization;

namespace DPM5_DataExport
{
    /// <summary>
    /// Model class để represent một measurement file
    /// Chứa metadata và measurement data cho một am kế
    /// </summary>
    public class MeasurementData : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for IsSelected, so the setter can compare the old and new values before
        /// notifying.
        /// </summary>
        private bool isSelected;

        /// <summary>
        /// Codes 0 to 5 drive ApplicationName and IconPath; any other value shows as "Unknown" with
        /// the pressure meter icon.
        /// </summary>
        public int Application { get; set; }
        public string Reading { get; set; }
        public int Units { get; set; }
        public string DateAndTime { get; set; }
        public string CalibrationDate { get; set; }
        public int Port { get; set; }
        public string PressureReading { get; set; }
        public string MinPressure { get; set; }
        public string MaxPressure { get; set; }

       
        public float TargetPressure { get; set; }
        public float PressureDrop { get; set; }
        public float LeakRate { get; set; }
        public string LeakDuration { get; set; }
        public string LeakTimeRemaining { get; set; }

        
        public string PeakPressure { get; set; }
        public int ValveReleased { get; set; }
        public string TimeToPeak { get; set; }

        
        public string OcclusionPeak { get; set; }
        public string OcclusioStopDelay { get; set; }

        public float AmbientPressure { get; set; }

        public bool IsSelected
        {
            get => isSelected;
            set
            {
                // Raising the event only on a real change stops repeated writes of the same value
                // from firing it; setting true twice fires once.
                if (isSelected != value)
                {
                    isSelected = value;
                    OnPropertyChanged(nameof(IsSelected));
                }
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Application 3 gives the valve-test icon, while 7 falls to the default, which is the same
        /// image as code 0.
        /// </summary>
        public string IconPath => Application switch
        {
            0 => "/View/Images/icon-pressure-meter.png",      
            1 => "/View/Images/icon-pressure-source.png",    
            2 => "/View/Images/icon-leakage-test.png",         
            3 => "/View/Images/icon-valve-test.png",        
            4 => "/View/Images/icon-occlusion-test.png",      
            5 => "/View/Images/icon-ambient-pressure.png",      
            _ => "/View/Images/icon-pressure-meter.png"
        };

        public string ApplicationName => Application switch
        {
            0 => "Pressure Meter",
            1 => "Pressure Source",
            2 => "Leak Test",
            3 => "Pressure Relief Test",
            4 => "Occlusion Test",
            5 => "Ambient Pressure",
            _ => "Unknown"
        };

        /// <summary>
        /// The unit label is looked up from the Units code by MeasurementConverter. A numeric
        /// reading is shown with one decimal; other text is shown as the file wrote it.
        /// </summary>
        public string FormattedReading =>
            $"{(double.TryParse(Reading, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value.ToString("F1", CultureInfo.InvariantCulture) : Reading)} {Converters.MeasurementConverter.GetUnitName(Units)}";
    }
}
