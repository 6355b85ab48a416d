/*
 * Base for configuration tabs that show a 2D inner image and a 3D outer image and swap them while
 * the pointer is over a caption. A subclass sets BaseImagePath and BaseImageName, then calls
 * SetDefaultImages. MouseEnterCommand loads caption-specific variants, and MouseLeaveCommand
 * restores the defaults. GetBaseImagePath rewrites the folder from the global host type and steel
 * tool flag on each call, so one tab can resolve to different folders over time.
 */
using MelteTro.CommonControls.UI.TreeConfiguration.Classes;
using MelteTro.Wpf.Extensions.Base;
using System;
using System.Windows.Input;
using Xml = System.Xml.Serialization;
using MelteTro.Wpf.Extensions.EventsHandlers.WeakAction;
using MelteTro.Revit.FramingExtensions4D.Classes;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.GlobalHelper;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public int SelectedTypeTabIndex { get; set; }
        /// <summary>
        /// Folder URI ending in a backslash. File names are appended directly, so without the
        /// trailing separator the folder and file name would run together.
        /// </summary>
        public string BaseImagePath = "";
        /// <summary>
        /// File name stem to which _2D or _3D, an optional suffix and .png are appended.
        /// </summary>
        public string BaseImageName = "";
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// Passes null add and remove actions to the base. Every tab subclass here uses this
        /// constructor.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null) { }
        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction) { }
        /// <summary>
        /// Resets both images to the plain stem, for example TabInnerImage becomes folder + stem +
        /// _2D.png. MouseLeave calls this as well.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        void SetSecondaryImage(string parameter)
        {
                // A non-blank suffix selects a variant: stem CNC_Nailing_Tab1 with suffix A gives
                // CNC_Nailing_Tab1_3D_A.png. A blank or whitespace suffix gives
                // CNC_Nailing_Tab1_3D.png.
                if (!string.IsNullOrWhiteSpace(parameter))
                    this.TabOutterImage = GetBaseImagePath() + this.BaseImageName + "_3D_" + parameter + ".png";
                else
                    this.TabOutterImage = GetBaseImagePath() + this.BaseImageName + "_3D.png";
        }

        string GetBaseImagePath()
        {
            // Root that the rewrite looks for. Replace only changes BaseImagePath when it contains
            // this text; otherwise the path passes through unchanged.
            string defaultImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                defaultImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                // Non-wall hosts take the floor folders, metal when IsSteelTool is true and wood
                // otherwise. For a wall host only the steel case is rewritten.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.Wall)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(defaultImagePath, "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    return BaseImagePath.Replace(defaultImagePath, "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(defaultImagePath, "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
            else
            {
                // Example: Resources\Images\Tabs\CNC\ with a non-wall host and no steel tool
                // becomes Resources\ImagesFloorWood\Tabs\CNC\.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.Wall)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(defaultImagePath, "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    return BaseImagePath.Replace(defaultImagePath, "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(defaultImagePath, "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }
            }
            // A wall host without steel tool keeps the path as given.
            return BaseImagePath;
        }

        void SetPrimaryImage(string parameter)
        {
                if (!string.IsNullOrWhiteSpace(parameter))
                    this.TabInnerImage = GetBaseImagePath() + this.BaseImageName + "_2D_" + parameter + ".png";
                else
                    this.TabInnerImage = GetBaseImagePath() + this.BaseImageName + "_2D.png";
            
        }

        #region Commands

        [Xml.XmlIgnore]

        public ICommand MouseEnterCommand
        {
            // Created on first read and reused after that; assigning through the setter replaces
            // it.
            get { return _mouseEnterCommand ??= new RelayCommandWithRS(param => MouseEnter(param)); }
            set { _mouseEnterCommand = value; }
        }

        [Xml.XmlIgnore]

        public ICommand MouseLeaveCommand
        {
            get { return _mouseLeaveCommand ??= new RelayCommandWithRS(param => MouseLeave(param)); }
            set { _mouseLeaveCommand = value; }
        }

        /// <summary>
        /// Only a UiGroupCaption parameter changes the images. Null or any other value leaves the
        /// current images in place.
        /// </summary>
        void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    if (param is UiGroupCaption caption)
                    {
                        // A blank DisplayImage restores the default 2D image rather than keeping
                        // the previous variant.
                        if (!string.IsNullOrWhiteSpace(caption.DisplayImage))
                            SetPrimaryImage(caption.DisplayImage);
                        else
                            SetPrimaryImage("");
                        if (!string.IsNullOrWhiteSpace(caption.DisplayImageSecondary))
                            SetSecondaryImage(caption.DisplayImageSecondary);
                        else
                            SetSecondaryImage("");
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ignores its parameter and always returns both images to their defaults.
        /// </summary>
        void MouseLeave(object param)
        {
         SetDefaultImages();   
        }


        #endregion
    }
}
