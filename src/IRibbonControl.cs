using System.Windows;

namespace Welbetor.IA.iPCS.Platform.View.CWF.Ribbon
{
    /// <summary>
    /// This is a public interface of Ribbonitem.cs
    /// </summary>
    public interface IRibbonControl
    {
        /// <summary>
        /// Largestyle width
        /// </summary>
        double LargeWidth { get; }

        /// <summary>
        /// Mediumstyle width
        /// </summary>
        double MediumWidth { get; }

        /// <summary>
        /// Smallstyle width
        /// </summary>
        double SmallWidth { get; }

        /// <summary>
        /// Get width if fit by system
        /// </summary>
        ControlSizeStyle AutoState { get; set; }

        /// <summary>
        /// Settings width by user's wish
        /// </summary>
        ControlSizeStyle MannualState { get; set; }

        /// <summary>
        /// Is fixed for heitht
        /// </summary>
        bool IsHeightFixed { get; }

        /// <summary>
        /// TypeName
        /// </summary>
        string TypeName { get; }
    }
}
