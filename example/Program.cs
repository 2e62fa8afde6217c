using System;
using System.IO;
using Telerik.Windows.Data;

namespace DalleLin
{
    /// <summary>
    /// Does what the window that binds GraphViewModel does: starts a recording, adds two records
    /// and a note, then prints three series, the temp file and a few register addresses.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Runs the example once and prints what it put in.
        /// </summary>
        public static void Main()
        {
            GraphViewModel model = new GraphViewModel();
            string fileName = model.CreateTempGraphFile("7", "123456", "42", "1.3", "TANK-A", true, true, false, false);
            DateTime tick = DateTime.Now;
            model.AddGraphRecord(fileName, tick, 0.5, 21.5, 100, 0, 1, 2, 30, 40, 21.5, 20, 70.7, 68);
            model.AddGraphRecord(fileName, tick.AddSeconds(1), 0.75, 22, 99, 1, 1, 2, 30, 40, 22, 20, 71.6, 68);
            model.AddGraphNote(fileName, "Info", tick.AddSeconds(2), "heater on");

            Print("collThermal", model.collThermal);
            Print("collTemperature", model.collTemperature);
            Print("collLED100", model.collLED100);
            Console.WriteLine("Temp file " + fileName + ":");
            Console.Write(File.ReadAllText(fileName));
            File.Delete(fileName);

            Console.WriteLine("ESN: " + string.Join(", ", PelronorHolding.ESN));
            Console.WriteLine("CTAG: " + string.Join(", ", PelronorHolding.CTAG));
            Console.WriteLine("Delta: " + PelronorHolding.Delta);
        }

        private static void Print(string name, RadObservableCollection<GraphViewModel.SeriesObject> series)
        {
            Console.Write(name + " (" + series.Count + "):");
            foreach (GraphViewModel.SeriesObject point in series)
            {
                Console.Write(" " + point.Value);
            }
            Console.WriteLine();
        }
    }
}
