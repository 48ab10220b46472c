/*
 * Checks with xUnit how MeasurementData turns its Application and Units codes into display text
 * and an icon path, and when IsSelected raises PropertyChanged.
 */
using System.Collections.Generic;
using Xunit;

namespace DPM5_DataExport.Tests
{
    public class MeasurementDataTests
    {
        /// <summary>
        /// Code 9 stands for an unmapped code, which should give "Unknown" and the pressure-meter
        /// icon.
        /// </summary>
        [Theory]
        [InlineData(2, "Leak Test", "/View/Images/icon-leakage-test.png")]
        [InlineData(9, "Unknown", "/View/Images/icon-pressure-meter.png")]
        public void ApplicationCodeSelectsNameAndIcon(int code, string name, string icon)
        {
            var data = new MeasurementData { Application = code };

            Assert.Equal(name, data.ApplicationName);
            Assert.Equal(icon, data.IconPath);
        }

        /// <summary>
        /// Expected text is the reading, a space, then the unit label, e.g. "120.5 mmHg".
        /// </summary>
        [Theory]
        [InlineData(0, "120.5 mmHg")]
        [InlineData(9, "120.5 Unknown")]
        public void FormattedReadingIsReadingAndUnitLabel(int units, string expected)
        {
            var data = new MeasurementData { Reading = "120.5", Units = units };

            Assert.Equal(expected, data.FormattedReading);
        }

        [Fact]
        public void IsSelectedNotifiesOnlyOnChange()
        {
            var data = new MeasurementData();
            var raised = new List<string?>();
            data.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

            data.IsSelected = true;
            // Repeating the same value must raise nothing more, so exactly one name is expected.
            data.IsSelected = true;

            Assert.Equal(new[] { "IsSelected" }, raised);
        }
    }
}
