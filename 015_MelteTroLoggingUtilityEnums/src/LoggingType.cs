using System.ComponentModel;

namespace MelteTro.LoggingUtility.Enums;

/// <summary>
///  Enumerator that represets the different levels of information between <see cref="LoggingType.Empty"/>, <see cref="LoggingType.Debug"/>, <see cref="LoggingType.Error"/>, <see cref="LoggingType.SoftError"/> and <see cref="LoggingType.HardError"/>.
/// </summary>
public enum LoggingType
{
    /// <summary>
    ///  Represents the logging type <c>EMPTY</c> by enumerator <see cref="LoggingType.Empty"/>.
    /// </summary>
    [Description("EMPTY")]
    Empty = 0,
    /// <summary>
    ///  Represents the logging type <c>DEBUG</c> by enumerator <see cref="LoggingType.Debug"/>.
    /// </summary>
    [Description("DEBUG")]
    Debug = 1,
    /// <summary>
    ///  Represents the logging type <c>ERROR</c> by enumerator <see cref="LoggingType.Error"/>.
    /// </summary>
    [Description("ERROR")]
    Error = 2,
    /// <summary>
    ///  Represents the logging type <c>SOFT ERROR</c> by enumerator <see cref="LoggingType.SoftError"/>.
    /// </summary>
    [Description("SOFT ERROR")]
    SoftError = 3,
    /// <summary>
    ///  Represents the logging type <c>HARD ERROR</c> by enumerator <see cref="LoggingType.HardError"/>.
    /// </summary>
    [Description("HARD ERROR")]
    HardError = 4
}
