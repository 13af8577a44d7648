using System.Windows;
using System.ComponentModel;

namespace Welbetor.IA.iPCS.Platform.View.CWF.Ribbon
{
    /// <summary>
    /// Control 大小样式
    /// </summary>
    [TypeConverter(typeof(EnumConverter))]
    public enum ControlSizeStyle
    {
        /// <summary>
        /// Large
        /// </summary>
        Large = 0,

        /// <summary>
        /// Medium
        /// </summary>
        Medium = 1,

        /// <summary>
        /// Small
        /// </summary>
        Small = 2
    }
}
