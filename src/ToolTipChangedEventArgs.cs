using System.Windows;

namespace Welbetor.IA.iPCS.Platform.View.CWF.Ribbon
{
    /// <summary>
    /// ToolTip Changed eventargs
    /// </summary>
    public class ToolTipChangedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Ribbon tool tip
        /// </summary>
        private RibbonToolTip tooltipContent;

        /// <summary>
        /// Position to screen
        /// </summary>
        private Point posToScreen;

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="tooltip">ribbon tooltip </param>
        /// <param name="postoscreen">mouse position </param>
        public ToolTipChangedEventArgs(RibbonToolTip tooltip, Point postoscreen)
        {
            // The tooltip is kept as given, so a null tooltip reaches handlers unchanged.
            this.tooltipContent = tooltip;
            // Screen coordinates in device pixels from PointToScreen, not logical units relative
            // to the control.
            this.posToScreen= postoscreen;
        }

        /// <summary>
        /// Ribbon tooltip 
        /// </summary>
        public RibbonToolTip TooltipContent
        {
            // Read-only after construction; handlers cannot swap the tooltip on the shared args.
            get { return tooltipContent; }
        }

        /// <summary>
        /// Position to screen
        /// </summary>
        public Point PosToScreen
        {
            get { return posToScreen; }
        }
    }
}
