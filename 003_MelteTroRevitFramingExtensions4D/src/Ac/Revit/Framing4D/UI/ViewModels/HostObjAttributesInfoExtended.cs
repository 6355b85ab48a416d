/*
 * Describes frame configurations and wraps a Revit host type for display in the UI.
 * FrameConfigurationBase carries a configuration's name, guid, type and structural material, with
 * a display name that falls back to the name. FrameConfigurationBaseSmartWalls adds a wall
 * thickness that is kept out of XML. HostObjAttributesInfoExtended builds on
 * HostObjAttributesInfoBase and keeps the Revit type it was made from. It turns that type's
 * preview into a small WPF bitmap and shows curtain-wall settings only for curtain wall types. The
 * parameterless constructors let XmlSerializer create each class.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using MelteTro.Common;
using MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using MelteTro.Revit.FramingExtensions4D.Classes.Models.FrameAssembly;
using MelteTro.Revit.FramingExtensions4D.Classes.Utils;
using MelteTro.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;

using MelteTro.Common.Utilities;
using MelteTro.Revit.FramingExtensions4D.Classes;
using Autodesk.Revit.DB.Structure;
using MelteTro.Revit.FramingExtensions4D;
using Colors = System.Windows.Media.Colors;
using Autodesk.Revit.DB;

// ReSharper disable once CheckNamespace
namespace Ac.Revit.Framing4D.UI.ViewModels;

public class FrameConfigurationBase
{
    ConfigurationType _ct;
    private string _guid;


    private string _name;

    private string _displayName;

    public ConfigurationType Ct { get => _ct; set => _ct = value; }
    public string Name { get => _name; set => _name = value; }

    /// <summary>
    /// Marked XmlIgnore, so after deserialization the backing field is empty and the getter returns
    /// Name. A null, empty or whitespace-only value set here also falls back to Name.
    /// </summary>
    [XmlIgnore]
    public string DisplayName
    {
        get
        {
            if (string.IsNullOrWhiteSpace(_displayName))
            {
                return Name;
            }

            return _displayName;
        }
        set => _displayName = value;
    }

    public string Guid { get => _guid; set => _guid = value; }

    /// <summary>
    /// Public field that defaults to Wood, which a parameterless construction keeps; the full
    /// constructor overwrites it from its integer argument.
    /// </summary>
    public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

    public FrameConfigurationBase()
    {
    }

    /// <param name="displayName">Can be null </param>
    public FrameConfigurationBase(string name, string guid, ConfigurationType configurationType,
        int structuralMaterialType, string displayName = null)
    {
        Name = name;

        Guid = guid;
        Ct = configurationType;

        try
        {
            StrMaterialType = (StructuralMaterialType) structuralMaterialType;
        }
        catch
        {
            // ignored
        }

        DisplayName = displayName;
    }

    /// <summary>
    ///     Get FramedConfiguration for NONE
    /// </summary>
    /// <returns></returns>
    public static FrameConfigurationBase GetNone()
    {
        // The result takes the NONE description from EnumHellper.GetDescription as its Name, with
        // guid "-1", material Undefined and no display name, so DisplayName also returns that
        // description.
        return new FrameConfigurationBase(GetNoneString(), "-1",
            ConfigurationType.NONE,
            (int) StructuralMaterialType.Undefined, null);
    }

    public static string GetNoneString()
    {
        return EnumHellper.GetDescription(ConfigurationType.NONE);
    }
}


public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
{
    /// <summary>
    /// Starts at -1 and is not serialized, so an instance read from XML reports -1 until code sets
    /// it.
    /// </summary>
    [XmlIgnore] public double ThicknessApi = -1;

    public FrameConfigurationBaseSmartWalls()
    {
    }

    /// <summary>
    /// No display name is passed, so DisplayName of these instances returns Name until it is set.
    /// </summary>
    public FrameConfigurationBaseSmartWalls(string name, string guid,
               ConfigurationType configurationType, int structuralMaterialType, double thicknessApi)
        : base(name, guid, configurationType, structuralMaterialType)
    {
        ThicknessApi = thicknessApi;
    }
}

public class
    HostObjAttributesInfoExtended : HostObjAttributesInfoBase
{
    [XmlIgnore]
    public BitmapSource PreviewImage { get; set; }


    public HostObjAttributesInfoExtended()
    {
    }

    /// <summary>
    /// HostAttributes from document
    /// </summary>
    [XmlIgnore]
    public HostObjAttributes FrameHostType { get; set; }

    [XmlIgnore]
    public Visibility IsCurtainWallSettingsVisible
    {
        get
        {
            // A null FrameHostType, or any type that is not a curtain WallType, fails the pattern
            // and collapses the settings.
            if (FrameHostType is WallType {Kind: WallKind.Curtain})
            {
                return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }
    }

    public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

    /// <summary>
    /// frameHostType must be non-null, because GetPreviewImage is called on it directly.
    /// </summary>
    public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) :
        base(frameHostType)
    {
        CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
        FrameHostType = frameHostType;
        var prevImage = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));
        // When Revit returns no preview for the type, PreviewImage stays null.
        if (prevImage is not null)
        {
            // The GDI bitmap is copied into the BitmapSource, so both it and the image are freed.
            var hBitmap = prevImage.GetHbitmap();
            // The 256 by 256 preview is rendered into a 32 by 32 BitmapSource.
            PreviewImage = Imaging.CreateBitmapSourceFromHBitmap(
                hBitmap,
                IntPtr.Zero,
                Int32Rect.Empty,
                BitmapSizeOptions.FromWidthAndHeight(32, 32));
            // GetHbitmap creates a GDI object that the garbage collector does not release, so it
            // must be deleted explicitly once the copy exists.
            DeleteObject(hBitmap);
            prevImage.Dispose();
        }
    }

    [DllImport("gdi32.dll")]
    private static extern bool DeleteObject(IntPtr hObject);
}
