/*
 * Holds twelve chart series as Telerik observable collections and also writes each sample to a
 * temporary file through TempFileService. The constructor gives every series an empty collection,
 * so callers can add points right away. AddGraphRecord takes one timestamp and twelve readings. It
 * wraps each reading in a SeriesObject with that same timestamp, adds it to its series, and then
 * passes the whole sample to the file service. AddGraphNote writes only to the file, and
 * CreateTempGraphFile uses the same service instance.
 */
using System;
using Telerik.Windows.Controls.ChartView;
using System.ComponentModel;
using Telerik.Windows.Data;
using System.Management;
using System.Windows;
using Telerik.Windows.Controls;

namespace DalleLin
{
    public class GraphViewModel : INotifyPropertyChanged
    {
        public GraphViewModel()
        {
            LoadData();
        }

        /// <summary>
        /// One service instance is created with the view model. CreateTempGraphFile, AddGraphRecord
        /// and AddGraphNote all use it, so every file operation goes through the same object.
        /// </summary>
        TempFileService tfService = new TempFileService();

        #region GraphViewModel collections

        /// <summary>
        /// LoadData gives each backing field an empty collection from the constructor, so the
        /// getters return null only if a caller stores null through a setter.
        /// </summary>
        private RadObservableCollection<SeriesObject> _collThermal;
        [Magic]
        public RadObservableCollection<SeriesObject> collThermal
        {
            get
            {
                return this._collThermal;
            }
            set
            {
                _collThermal = value;
            }
        }

        private RadObservableCollection<SeriesObject> _collTemperature;
        [Magic]
        public RadObservableCollection<SeriesObject> collTemperature
        {
            get
            {
                return this._collTemperature;
            }
            set
            {
                _collTemperature = value;
            }
        }

        private RadObservableCollection<SeriesObject> _collLED100;
        [Magic]
        public RadObservableCollection<SeriesObject> collLED100
        {
            get
            {
                return this._collLED100;
            }
            set
            {
                _collLED100 = value;
            }
        }

        private RadObservableCollection<SeriesObject> _collLED0;
        [Magic]
        public RadObservableCollection<SeriesObject> collLED0
        {
            get
            {
                return this._collLED0;
            }
            set
            {
                _collLED0 = value;
            }
        }

        private RadObservableCollection<SeriesObject> _collThermalSP1;
        [Magic]
        public RadObservableCollection<SeriesObject> collThermalSetPoint1
        {
            get
            {
                return this._collThermalSP1;
            }
            set
            {
                _collThermalSP1 = value;
            }
        }

        private RadObservableCollection<SeriesObject> _collThermalSP2;
        [Magic]
        public RadObservableCollection<SeriesObject> collThermalSetPoint2
        {
            get
            {
                return this._collThermalSP2;
            }
            set
            {
                _collThermalSP2 = value;
            }
        }

        private RadObservableCollection<SeriesObject> _collTemperatureSP1;
        [Magic]
        public RadObservableCollection<SeriesObject> collTemperatureSetPoint1
        {
            get
            {
                return this._collTemperatureSP1;
            }
            set
            {
                _collTemperatureSP1 = value;
            }
        }

        private RadObservableCollection<SeriesObject> _collTemperatureSP2;
        [Magic]
        public RadObservableCollection<SeriesObject> collTemperatureSetPoint2
        {
            get
            {
                return this._collTemperatureSP2;
            }
            set
            {
                _collTemperatureSP2 = value;
            }
        }

        private RadObservableCollection<SeriesObject> _collActiveTemperatureC;
        [Magic]
        public RadObservableCollection<SeriesObject> collActiveTemperatureC
        {
            get
            {
                return this._collActiveTemperatureC;
            }
            set
            {
                _collActiveTemperatureC = value;
            }
        }

        private RadObservableCollection<SeriesObject> _collReferenceTemperatureC;
        [Magic]
        public RadObservableCollection<SeriesObject> collReferenceTemperatureC
        {
            get
            {
                return this._collReferenceTemperatureC;
            }
            set
            {
                _collReferenceTemperatureC = value;
            }
        }

        private RadObservableCollection<SeriesObject> _collActiveTemperatureF;
        [Magic]
        public RadObservableCollection<SeriesObject> collActiveTemperatureF
        {
            get
            {
                return this._collActiveTemperatureF;
            }
            set
            {
                _collActiveTemperatureF = value;
            }
        }

        private RadObservableCollection<SeriesObject> _collReferenceTemperatureF;
        [Magic]
        public RadObservableCollection<SeriesObject> collReferenceTemperatureF
        {
            get
            {
                return this._collReferenceTemperatureF;
            }
            set
            {
                _collReferenceTemperatureF = value;
            }
        }
        #endregion

        #region Load data
        /// <summary>
        /// Runs once, from the constructor. Each series starts empty, and points arrive only
        /// through AddGraphRecord, which adds to all twelve at once. Unless a setter replaces a
        /// collection, after N records every series holds N points in the same time order.
        /// </summary>
        private void LoadData()
        {
            //thermal data
            _collThermal = new RadObservableCollection<SeriesObject>();
            //temperature data
            _collTemperature = new RadObservableCollection<SeriesObject>();
            //LED 100 data
            _collLED100 = new RadObservableCollection<SeriesObject>();
            //LED 0 data
            _collLED0 = new RadObservableCollection<SeriesObject>();
            //thermal set point 1 data
            _collThermalSP1 = new RadObservableCollection<SeriesObject>();
            //thermal set point 2 data
            _collThermalSP2 = new RadObservableCollection<SeriesObject>();
            //tempurature set point 1 data
            _collTemperatureSP1 = new RadObservableCollection<SeriesObject>();
            //tempurature set point 2 data
            _collTemperatureSP2 = new RadObservableCollection<SeriesObject>();
            //active temperature C data
            _collActiveTemperatureC = new RadObservableCollection<SeriesObject>();
            //reference temperature C data
            _collReferenceTemperatureC = new RadObservableCollection<SeriesObject>();
            //active temperature F data
            _collActiveTemperatureF = new RadObservableCollection<SeriesObject>();
            //reference temperature F data
            _collReferenceTemperatureF = new RadObservableCollection<SeriesObject>();
        }
        #endregion

        /// <summary>
        /// Passes the unit details and the four set-point visibility flags unchanged to
        /// TempFileService.CreateTempFile and returns its string result as is. The view model keeps
        /// no copy of that result.
        /// </summary>
        public string CreateTempGraphFile(string unitNumber, string esn, string productId, string softRev,
            string tag, bool thermalSP1Visible, bool thermalSP2Visible, bool tempSP1Visible, bool tempSP2Visible)
        {
            return tfService.CreateTempFile(unitNumber, esn,
                productId, softRev, tag, thermalSP1Visible, thermalSP2Visible, tempSP1Visible, tempSP2Visible);
        }

        /// <summary>
        /// Adds one point to every series and then writes one row to the file. The Delta argument
        /// goes to the thermal series and Temp to the temperature series. For example, a call with
        /// tick t, Delta 1.5 and Temp 20.0 adds {Value 1.5, Time t} to collThermal and {Value 20.0,
        /// Time t} to collTemperature. All twelve points share the same tick, so the series stay
        /// aligned point for point.
        /// </summary>
        public void AddGraphRecord(string FileName, DateTime tick, double Delta, double Temp, double LED100, double LED0,
            double ThermalSP1, double ThermalSP2, double TempSP1, double TempSP2, double ActiveTempC,
            double RefTempC, double ActiveTempF, double RefTempF)
        {
            // Each Add goes through the public property, so a collection put in place by a setter
            // receives the point. If a setter stored null, the matching Add throws: the series
            // added before it keep their new point, and no file row is written.
            collThermal.Add(CreateBusinessObject(Delta, tick));
            collTemperature.Add(CreateBusinessObject(Temp, tick));
            collLED100.Add(CreateBusinessObject(LED100, tick));
            collLED0.Add(CreateBusinessObject(LED0, tick));
            collThermalSetPoint1.Add(CreateBusinessObject(ThermalSP1, tick));
            collThermalSetPoint2.Add(CreateBusinessObject(ThermalSP2, tick));
            collTemperatureSetPoint1.Add(CreateBusinessObject(TempSP1, tick));
            collTemperatureSetPoint2.Add(CreateBusinessObject(TempSP2, tick));
            collActiveTemperatureC.Add(CreateBusinessObject(ActiveTempC, tick));
            collReferenceTemperatureC.Add(CreateBusinessObject(RefTempC, tick));
            collActiveTemperatureF.Add(CreateBusinessObject(ActiveTempF, tick));
            collReferenceTemperatureF.Add(CreateBusinessObject(RefTempF, tick));

            // The file is written only after all twelve collections have their point. It gets the
            // same tick and the same values, in the order the parameters arrive.
            tfService.AppendTempFile(FileName, tick, Delta, Temp, LED100, LED0,
            ThermalSP1, ThermalSP2, TempSP1, TempSP2, ActiveTempC,
            RefTempC, ActiveTempF, RefTempF);
        }

        /// <summary>
        /// Notes go only to the file, through the four-argument AppendTempFile overload. No series
        /// changes, so a note never appears on the charts.
        /// </summary>
        public void AddGraphNote(string FileName, string type, DateTime time, string note)
        {
            tfService.AppendTempFile(FileName, time, type, note);
        }

        /// <summary>
        /// Wraps one reading and its timestamp as a chart point. A new object is made for each
        /// series, so the twelve points of one record are separate instances.
        /// </summary>
        private SeriesObject CreateBusinessObject(double Value, DateTime tick)
        {
            return new SeriesObject()
            {
                Value = Value,
                Time = tick
            };
        }
        /// <summary>
        /// Chart point type: Value is the vertical value and Time is the category axis.
        /// </summary>
        public class SeriesObject
        {
            private double _value;
            public double Value
            {
                get
                {
                    return this._value;
                }
                set
                {
                    this._value = value;
                }
            }

            private DateTime _time;
            public DateTime Time
            {
                get
                {
                    return this._time;
                }
                set
                {
                    this._time = value;
                }
            }
        }

        #region Property Changed Event Handling
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies that property value has changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Raises the event only when at least one handler is attached, passing the given
            // property name unchanged.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
