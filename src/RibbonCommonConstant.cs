using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Windows.Input;
using System.Windows.Media;
using System.Globalization;
using System.Windows.Automation;

namespace Welbetor.IA.iPCS.Platform.View.CWF.Ribbon
{
    /// <summary>
    /// RibbonCommon
    /// </summary>
    public static class RibbonCommonConstant
    {
        #region Constant

        /// <summary>
        /// Large Image size
        /// </summary>
        public const double LargeImageSize = 32.0;

        /// <summary>
        /// Small Image size
        /// </summary>
        public const double SmallImageSize = 16.0;

        /// <summary>
        /// Lanch Image Size
        /// </summary>
        public const double LaunchImageSize = 10.0;

        /// <summary>
        /// control for full size
        /// </summary>
        public const double ControlFullHeight = LargeImageSize + 2 * (SmallImageSize + 1);

        /// <summary>
        /// control for one third size
        /// </summary>
        public const double ControlOneThirdHeight = 22.0;

        #endregion Constant

        #region Public field

        /// <summary>
        /// Size changed event
        /// </summary>
        public static readonly RoutedEvent SizeChangedEvent =
            EventManager.RegisterRoutedEvent("SizeChangedEvent", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(RibbonCommonConstant));

        /// <summary>
        /// ToolTip Changed Event
        /// </summary>
        public static readonly RoutedEvent ToolTipChangedEvent =
            EventManager.RegisterRoutedEvent("ToolTipChangedEvent", RoutingStrategy.Bubble,
            typeof(ToolTipChangedEventHandler), typeof(RibbonCommonConstant));

        /// <summary>
        /// Type define
        /// </summary>
        /// <param name="sender">ribbon </param>
        /// <param name="e">EventArgs</param>
        public delegate void ToolTipChangedEventHandler(object sender, ToolTipChangedEventArgs e);

        #endregion Public field

        #region Public Methods

        /// <summary>
        /// Process mouse enter
        /// </summary>
        /// <param name="e">mouse eventargs</param>
        /// <param name="control">current control</param>
        /// <param name="tooltip">Tooltip</param>
        public static void ProcessMouseEnter(MouseEventArgs e, Control control, RibbonToolTip tooltip)
        {
            Point pos;
            ToolTipChangedEventArgs ttce;

            if (control == null)
            {
                return;
            }

            // PointToScreen throws when the control is not connected to a presentation source, so
            // a detached control raises no event.
            if (PresentationSource.FromVisual(control) == null)
            {
                return;
            }

            // Before the first layout pass RenderSize is empty, so the anchor falls at the
            // control's top-left corner.
            if (double.IsNaN(control.RenderSize.Height))
            {
                // With no usable height the tooltip is anchored at the top-left corner instead of
                // below the control.
                pos = control.PointToScreen(new Point(0, 0));
            }
            else
            {
                // Anchors the tooltip at the bottom-left corner, e.g. a control 22 high gives
                // screen point (x, y + 22) scaled to device pixels.
                pos = control.PointToScreen(new Point(0, control.RenderSize.Height));
            }

            ttce = new ToolTipChangedEventArgs(tooltip, pos);
            // The event must be set before RaiseEvent, which throws on args with no RoutedEvent;
            // it bubbles up from the control to the ancestor that handles it.
            ttce.RoutedEvent = RibbonCommonConstant.ToolTipChangedEvent;
            control.RaiseEvent(ttce);
        }

        /// <summary>
        /// modify border thickness
        /// </summary>
        /// <param name="limit">limit value</param>
        /// <param name="border">border value to restrict</param>
        public static void RestrictBorderThickness(double limit, ref Thickness border)
        {
            // A negative limit becomes zero, so every side ends up at zero or below.
            if (limit < 0)
            {
                limit = 0;
            }

            // Sides are only capped, never raised; a side already under the limit, including a
            // negative one, stays as it is.
            if (border.Left > limit)
            {
                border.Left = limit;
            }

            if (border.Right > limit)
            {
                border.Right = limit;
            }

            if (border.Top > limit)
            {
                border.Top = limit;
            }

            if (border.Bottom > limit)
            {
                border.Bottom = limit;
            }
        }

        /// <summary>
        /// Calculate the chars width that not bigger than the maxTextWidth
        /// </summary>
        /// <param name="valueText">The caculated text.</param>
        /// <param name="lineCount">Size of LineCount,zero is not applica</param>
        /// <param name="maxTextWidth">限定宽度，Double.NaN是不限,</param>
        /// <param name="typeface">typeface</param>
        /// <param name="fontSize">fontszie</param>
        /// <param name="foreground">brush</param>
        /// <param name="cultureInfo">culture</param>
        /// <param name="flowDirection">FlowDirection</param>
        /// <returns>返回宽度</returns>
        public static double CalculateTextWidth(
            string valueText,
            int lineCount,
            double maxTextWidth,
            Typeface typeface,
            double fontSize,
            Brush foreground,
            CultureInfo cultureInfo,
            FlowDirection flowDirection)
        {
            // Null or empty text measures as zero width, and FormattedText is never built, since
            // it rejects null text.
            if (string.IsNullOrEmpty(valueText))
            {
                return 0;
            }

            // FormattedText is built on each call; this constructor uses pixels per DIP of 1, so
            // widths are in device-independent units.
            FormattedText formattedText = new FormattedText(valueText, cultureInfo, flowDirection, typeface, fontSize, foreground);

            if (lineCount > 0)
            {
                // Zero or a negative count leaves the line count unlimited.
                formattedText.MaxLineCount = lineCount;
            }

            // NaN means no width limit; with a limit the text wraps, so the width returned is that
            // of the widest line within the limit.
            if (!double.IsNaN(maxTextWidth))
            {
                formattedText.MaxTextWidth = maxTextWidth;
            }

            return formattedText.Width;
        }
        #endregion Public Methods
    }
}
