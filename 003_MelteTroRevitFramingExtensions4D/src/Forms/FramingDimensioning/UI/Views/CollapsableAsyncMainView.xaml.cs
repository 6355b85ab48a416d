/*
 * A window for an AsyncMainViewModel that can shrink to a 59-unit-wide strip and expand back to
 * the width it had at start. SizeChanged records that start width once, after the first real
 * resize, and then fixes the width while letting the height follow the content. The collapse
 * button in the template switches the width, the arrow icon and the title together. Once the
 * window handle exists, base.OnSourceInitialized raises SourceInitialized, so the sharp-corner
 * request runs before the minimize and maximize buttons are hidden.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using MelteTro.Wpf.Preload;
using MelteTro.Wpf.Styles.Controls;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView
    {
        /// <summary>
        /// The caller ignores the returned status, so a failure leaves the default corners in
        /// place.
        /// </summary>
        [DllImport("dwmapi.dll", PreserveSig = true)]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        /// <summary>
        /// IsCollapsed and OnWindowSizeChanged compare against this within 1 unit, while
        /// btnCollapseClick compares with ==.
        /// </summary>
        private const double _widthCollapsed = 59;
        /// <summary>
        /// The width restored on expand. Zero means it has not been captured yet.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// Set by SetStartAsCollapsed so that the collapse is applied again once the start width
        /// has been captured.
        /// </summary>
        private bool _startCollapsed;
        private string _title = String.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;
            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;
            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // The handle is only available after the source is initialized, which is why this runs
            // here and not in the constructor.
            var hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // Passes the enum by reference with size sizeof(int), which matches the enum's default
            // int underlying type.
            DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(int));
        }

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3

        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // The close button sits in the window template, so its TemplatedParent is this window.
            var templatedParent = (Window)((FrameworkElement)sender).TemplatedParent;
            templatedParent.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newWidth = e.NewSize.Width;
            var previousWidth = e.PreviousSize.Width;

            // Runs once: the first layout reports a previous width of 0 and is skipped, and the
            // next resize captures the width, or the width it left when that resize is a collapse.
            if (_widthOnStart == 0 && previousWidth != 0)
            {
                // For example, a resize from 800 to 59 is a collapse, so the start width becomes
                // 800, while a resize from 800 to 820 stores 820.
                _widthOnStart = Math.Abs(newWidth - _widthCollapsed) < 1 ? previousWidth : newWidth;
                // Only the height follows the content from now on, and the width is pinned to the
                // current value.
                SizeToContent = SizeToContent.Height;
                Width = newWidth;

                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    // Cleared after the call, because SetStartAsCollapsed sets the flag to true
                    // again.
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            var btnCollapse = GetTemplateChild("btnCollapse");

            // If the template has no part with this name, the window still works but cannot be
            // collapsed.
            if (btnCollapse != null)
            {
                ((Button)btnCollapse).Click += btnCollapseClick;
            }
            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            var btnCollapse = GetTemplateChild("btnCollapse");
            // If the template is not applied yet, GetTemplateChild returns null and only the width
            // changes.
            Width = _widthCollapsed;

            if (btnCollapse != null)
            {
                var image = ((Button)btnCollapse).Content as XamlImage;
                #pragma warning disable CS8602 // Dereference of a possibly null reference.
                    image.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
                #pragma warning restore CS8602 // Dereference of a possibly null reference.
            }
        }

        public bool IsCollapsed()
        {
            // The 1-unit tolerance covers fractional layout widths.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {

            // Expanding restores the captured start width, the left-arrow icon and the title.
            // Collapsing shows the right-arrow icon and blanks the title.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
#pragma warning disable CS8602 // Dereference of a possibly null reference.
                ((sender as Button).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
                #pragma warning restore CS8602 // Dereference of a possibly null reference.

                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
#pragma warning disable CS8602 // Dereference of a possibly null reference.
                ((sender as Button).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
                #pragma warning restore CS8602 // Dereference of a possibly null reference.

                Title = "";
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            // Runs after base.OnSourceInitialized has raised SourceInitialized, so
            // OnSourceInitialized(object, EventArgs) has already run.
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
