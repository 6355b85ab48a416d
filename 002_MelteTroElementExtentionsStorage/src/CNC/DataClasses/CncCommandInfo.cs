/*
 * Holds one CNC command together with its code, a dimension measured from the start or end, a
 * length and a tolerance, as mutable data where each property reads and writes its own private
 * field.
 */
using System.ComponentModel;

namespace MelteTro.ElementExtentions.StorageClasses.CNC.DataClasses;

public class CncCommandInfo : INotifyPropertyChanged
{

    private CncCommand command;
    private string commandCode = "";
    private double dimensionFromStartEnd;
    private double commandTolerance;
    private double commandLength;

    /// <summary>
    /// Leaves the three numeric fields at zero and command at its type's default until the
    /// properties are set.
    /// </summary>
    public CncCommandInfo()
    {  
    }

    /// <summary>
    /// Takes length before tolerance, so positional callers must pass them in that order even
    /// though the fields and properties list tolerance first.
    /// </summary>
    public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
    {
        this.command = command;
        this.commandCode = commandCode;
        this.dimensionFromStartEnd = dimensionFromStartEnd;
        this.commandLength = commandLength;
        this.commandTolerance = commandTolerance;
    }

    public CncCommand Command { get => command; set => command = value; }
    public string CommandCode { get => commandCode; set => commandCode = value; }
    public double DimensionFromStartEnd { get => dimensionFromStartEnd; set => dimensionFromStartEnd = value; }
    public double CommandTolerance { get => commandTolerance; set => commandTolerance = value; }
    public double CommandLength { get => commandLength; set => commandLength = value; }

    public event PropertyChangedEventHandler? PropertyChanged;
}
