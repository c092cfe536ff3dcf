/*
 * Holds one CNC command with its code, length, dimension from start or end, and tolerance as a
 * plain settable record. Values arrive through the five-argument constructor or the property
 * setters, with nothing validated or derived.
 */
using System.ComponentModel;
using System.Xaml;

namespace ElneTra.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;

        /// <summary>
        /// Starts as an empty string, so CommandCode is not null after the parameterless
        /// constructor, while the three doubles start at zero.
        /// </summary>
        private string commandCode = "";

        private double commandLength;

        private double dimensionFromStartEnd;

        private double commandTolerance;

        public CncCommandInfo()
        {
        }

        /// <summary>
        /// dimensionFromStartEnd comes before commandLength here, unlike the field order, so
        /// positional callers must follow this signature.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get { return this.command; }
            set { this.command = value; }
        }

        public string CommandCode
        {
            get { return this.commandCode; }
            set { this.commandCode = value; }
        }

        public double DimensionFromStartEnd
        {
            get { return this.dimensionFromStartEnd; }
            set { this.dimensionFromStartEnd = value; }
        }

        public double CommandTolerance
        {
            get { return this.commandTolerance; }
            set { this.commandTolerance = value; }
        }

        public double CommandLength
        {
            get { return this.commandLength; }
            set { this.commandLength = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
