using System.ComponentModel;

namespace ValmeLia.LoggingUtility.Enums
{
    /// <summary>
    /// Logging 해당 하는 타입을 정의하는 enum 
    /// </summary>
    public enum LoggingType
    {
        /// <summary> EMPTY </summary>
        [Description("EMPTY")] Empty,

        /// <summary> DEBUG </summary>
        [Description("DEBUG")] Debug,

        /// <summary> ERROR </summary>
        [Description("ERROR")] Error,

        /// <summary> SOFT ERROR </summary>
        [Description("SOFT ERROR")] SoftError,

        /// <summary> HARD ERROR </summary>
        [Description("HARD ERROR")] HardError,
    }
}
