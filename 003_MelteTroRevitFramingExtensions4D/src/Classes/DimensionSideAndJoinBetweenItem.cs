/*
 * Holds one row of dimensioning options for a single side of the elements in a view: whether to
 * create dimensions there and whether to join dimensions between positions. Name gives a localized
 * label for the row's Position. CreateDimensions reports its changes through PropertyChanged so a
 * bound view can update.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using MelteTro.Revit.FramingExtensions4D.Annotations;
using MelteTro.Wpf.Extensions;
using Ac.Mui;

namespace MelteTro.Revit.FramingExtensions4D.Classes;

public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    private bool _createDimensions;

    public DimensionElementsInViewPosition Position;

    public bool CreateDimensions
    {
        get => _createDimensions;
        set
        {
            _createDimensions = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Unlike CreateDimensions, this property and the Position field raise no change notification.
    /// </summary>
    public bool JoinDimensionsBetweenPositions { get; set; }

    [XmlIgnore]
    public string Name
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            switch (Position)
            {
                case DimensionElementsInViewPosition.Front:
                    return Localization.GetString("labelFrontElementsInView");
                case DimensionElementsInViewPosition.Back:
                    return Localization.GetString("labelBackElementsInView");
                case DimensionElementsInViewPosition.Sides:
                    return Localization.GetString("labelSideElementsInView");

                // A position without a label of its own shows its enum member name.
                default:
                    return Position.ToString();
            }
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
