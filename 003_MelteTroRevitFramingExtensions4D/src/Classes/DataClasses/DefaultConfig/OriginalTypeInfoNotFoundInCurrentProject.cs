/*
 * Keeps a copy of a type's family name, name, UID, width and depth, taken from a
 * CommonTypeInfoBase, a SerializedType or raw values. It matches itself against either source type
 * on family name, name and UID only. Width and depth are carried along but never compared.
 */
using MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

public class OriginalTypeInfoNotFoundInCurrentProject
{
    public string TypeName { get; set; }
    /// <summary>
    /// Having no setter, TypeFamilyName can be set only in a constructor, while the other
    /// properties stay writable afterwards.
    /// </summary>
    public string TypeFamilyName { get; }
    public string TypeUID { get; set; }
    public double Width { get; set; }
    public double Depth { get; set; }

    public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }
    
    public OriginalTypeInfoNotFoundInCurrentProject(MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }

    /// <summary>
    /// The family name comes before the type name here, so callers passing positional arguments
    /// must keep that order.
    /// </summary>
    public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName,
        string typeName,
        string typeUid, 
        double width,
        double depth)
    {
        TypeFamilyName = typeFamilyName;
        TypeName = typeName;
        TypeUID = typeUid;
        Width = width;
        Depth = depth;
    }
    
    /// <summary>
    /// A null argument yields false. Strings are compared ordinally and case-sensitively.
    /// </summary>
    public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
    {
        return commonTypeInfo != null &&
               commonTypeInfo.TypeName == this.TypeName && 
               commonTypeInfo.TypeFamilyName == this.TypeFamilyName &&
               commonTypeInfo.TypeUID == this.TypeUID;
    }
    
    public bool IsEqaulTo(MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
    {
        // Casting to object makes this a plain reference null check that ignores any == operator
        // SerializedType might declare.
        return (object)commonTypeInfo != null &&
               commonTypeInfo.TypeName == this.TypeName &&
               commonTypeInfo.TypeFamilyName == this.TypeFamilyName && 
               commonTypeInfo.TypeUID == this.TypeUID;
    }
}
