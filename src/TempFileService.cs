using System;
using System.Globalization;
using System.IO;

namespace DalleLin
{
    /// <summary>
    /// Writes a graph recording to a temp file as comma-separated text: one header line with the
    /// device identity and the four set-point flags, then one line for each record and note.
    /// Numbers and times are written with the invariant culture, so the file reads the same on
    /// any locale.
    /// </summary>
    public class TempFileService
    {
        /// <summary>
        /// Makes a new, uniquely named file in the system's temp folder, writes the header line and
        /// returns the file's full name.
        /// </summary>
        public string CreateTempFile(string unitNumber, string esn, string productId, string softRev,
            string tag, bool thermalSP1Visible, bool thermalSP2Visible, bool tempSP1Visible, bool tempSP2Visible)
        {
            string fileName = Path.GetTempFileName();
            string header = string.Join(",", unitNumber, esn, productId, softRev, tag,
                thermalSP1Visible, thermalSP2Visible, tempSP1Visible, tempSP2Visible);
            File.AppendAllText(fileName, header + Environment.NewLine);

            return fileName;
        }

        /// <summary>
        /// Appends one record line: the tick, then the twelve values in the order given.
        /// </summary>
        public void AppendTempFile(string fileName, DateTime tick, double delta, double temp, double led100, double led0,
            double thermalSP1, double thermalSP2, double tempSP1, double tempSP2, double activeTempC,
            double refTempC, double activeTempF, double refTempF)
        {
            double[] values = new double[] { delta, temp, led100, led0, thermalSP1, thermalSP2, tempSP1, tempSP2,
                activeTempC, refTempC, activeTempF, refTempF };
            string line = tick.ToString("o", CultureInfo.InvariantCulture);
            foreach (double value in values)
            {
                line += "," + value.ToString(CultureInfo.InvariantCulture);
            }
            File.AppendAllText(fileName, line + Environment.NewLine);
        }

        /// <summary>
        /// Appends one note line: the time, the type and the note.
        /// </summary>
        public void AppendTempFile(string fileName, DateTime time, string type, string note)
        {
            string line = string.Join(",", time.ToString("o", CultureInfo.InvariantCulture), type, note);
            File.AppendAllText(fileName, line + Environment.NewLine);
        }
    }
}
