/*
 * Holds the header, image and description of a ribbon tooltip as dependency properties and raises
 * a separate .NET event when each of them changes. Listeners subscribe through the public event
 * accessors, which store their handlers in private delegate fields. The OnPropertyChanged override
 * matches each property change by name and invokes the matching delegate. ProcessMouseEnter puts
 * an instance of this class into ToolTipChangedEventArgs for whoever shows the tooltip.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace Welbetor.IA.iPCS.Platform.View.CWF.Ribbon
{
    public class RibbonToolTip: DependencyObject
    {
        #region dependency properties definetion

        /// <summary>
        /// 标题
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(string),
            typeof(RibbonToolTip), new PropertyMetadata(null));

        /// <summary>
        /// 图片
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register("ImageSource", typeof(ImageSource),
            typeof(RibbonToolTip), new PropertyMetadata(null));

        /// <summary>
        /// 描述
        /// </summary>
        public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register("Description", typeof(string),
            typeof(RibbonToolTip), new PropertyMetadata(null));

        #endregion dependency properties definetion

        #region Event for properties change

        /// <summary>
        /// Event for ImageSourceChanged
        /// </summary>
        private event DependencyPropertyChangedEventHandler imageSourceChangedEvent;

        /// <summary>
        /// Event for HeaderChanged
        /// </summary>
        private event DependencyPropertyChangedEventHandler headerChangedEvent;

        /// <summary>
        /// Event for Description Changed
        /// </summary>
        private event DependencyPropertyChangedEventHandler descriptionChangedEvent;

        /// <summary>
        /// ImageSource changed event
        /// </summary>
        public event DependencyPropertyChangedEventHandler ImageSourceChangedEvent
        {
            // The accessors store handlers in the private field so that OnPropertyChanged can
            // invoke that field directly.
            add
            {
                this.imageSourceChangedEvent += value;
            }

            remove
            {
                this.imageSourceChangedEvent -= value;
            }
        }

        /// <summary>
        /// Header changed event
        /// </summary>
        public event DependencyPropertyChangedEventHandler HeaderChangedEvent
        {
            // Handlers added here run when the Header value changes.
            add
            {
                this.headerChangedEvent += value;
            }

            remove
            {
                this.headerChangedEvent -= value;
            }
        }

        /// <summary>
        /// Description changed event
        /// </summary>
        public event DependencyPropertyChangedEventHandler DescriptionChangedEvent
        {
            // Handlers added here run for a Description change, and also for any property change
            // that is neither ImageSource nor Header.
            add
            {
                this.descriptionChangedEvent += value;
            }

            remove
            {
                this.descriptionChangedEvent-= value;
            }
        }

        #endregion Event for properties change

        #region properties 

        /// <summary>
        /// 标题
        /// </summary>
        public string Header
        {
            // Returns null while the value is unset, because the registered default is null.
            get { return GetValue(HeaderProperty) as string; }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// 图片
        /// </summary>
        public ImageSource ImageSource
        {
            // A value of another type would also come back as null through the "as" cast.
            get { return GetValue(ImageSourceProperty) as ImageSource; }
            set { SetValue(ImageSourceProperty, value); }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            get { return GetValue(DescriptionProperty) as string; }
            set { SetValue(DescriptionProperty, value); }
        
        }

        #endregion properties

        #region override function

        /// <summary>
        /// Override OnPropertyChanged
        /// </summary>
        /// <param name="e">event argument</param>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // The base handling runs first, so the new value is already in place when listeners
            // are called.
            base.OnPropertyChanged(e);
            // DependencyProperty.ToString returns the registered name, so the cases match the
            // names given to Register. Example: setting Header to "Save" leads to the "Header"
            // case, and the event args carry the old and new values.
            switch (e.Property.ToString())
            {
                case "ImageSource":
                    // Each delegate is null while it has no subscribers, so every call is guarded.
                    if (this.imageSourceChangedEvent != null)
                    {
                        this.imageSourceChangedEvent(this, e);
                    }

                    break;
                case "Header":
                    if (this.headerChangedEvent != null)
                    {
                        this.headerChangedEvent(this, e);
                    }

                    break;
                // Any property other than ImageSource and Header lands here, including attached
                // properties set on this object.
                default:
                    if (this.descriptionChangedEvent != null)
                    {
                        this.descriptionChangedEvent(this, e);
                    }

                    break;
            }
        }

        #endregion function override
    }
}
