namespace DPM5_DataExport.Converters
{
    /// <summary>
    /// Looks up the labels of the measurement codes
    /// </summary>
    public static class MeasurementConverter
    {
        /// <summary>
        /// The pressure unit label of a Units code; codes outside 0–5 give "Unknown".
        /// </summary>
        public static string GetUnitName(int units) => units switch
        {
            0 => "mmHg",
            1 => "cmH2O",
            2 => "inH2O",
            3 => "psi",
            4 => "kPa",
            5 => "mbar",
            _ => "Unknown"
        };
    }
}
