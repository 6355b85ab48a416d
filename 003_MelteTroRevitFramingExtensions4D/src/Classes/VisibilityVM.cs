/*
 * Holds which view sides are switched on (front, side, back) and notifies bound views of changes.
 * SettingsChangeed has the signature of a PropertyChanged handler. It forces front on and locks it
 * whenever side or back is on, and unlocks it when both are off.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace MelteTro.Revit.FramingExtensions4D.Classes;

public class VisibilityVM : INotifyPropertyChanged
{
    #region Fields

    private bool _back;
    private bool _front = true;
    private bool _side = true;
    /// <summary>
    /// Starts true, matching the defaults where Side is already on. It is not serialized, so a
    /// loaded instance starts locked until SettingsChangeed runs.
    /// </summary>
    private bool _isMainGeomentryFrontReadOnly = true;

    #endregion

    #region Constructors

    public VisibilityVM()
    {
    }

    /// <summary>
    /// Copies only the three side flags; the read-only flag and IncludePrecastConcreateToConreate
    /// keep their defaults.
    /// </summary>
    public VisibilityVM(VisibilityVM from)
    {
        Back = from.Back;
        Front = from.Front;
        Side = from.Side;
    }
    
    #endregion

    #region Properties

    public bool Front
    {
        get => _front;
        set
        {
            _front = value;
            OnPropertyChanged("Front");
        }
    }

    public bool Side
    {
        get => _side;
        set
        {
            _side = value;
            OnPropertyChanged("Side");
        }
    }

    public bool Back
    {
        get => _back;
        set
        {
            _back = value;
            OnPropertyChanged("Back");
        }
    }

    public bool IncludePrecastConcreateToConreate { get; set; }

    #endregion

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    ///     Front is readonly if Side or Back is true
    /// </summary>
    [XmlIgnore]
    public bool IsMainGeomentryFrontReadOnly
    {
        get => _isMainGeomentryFrontReadOnly;
        set
        {
            _isMainGeomentryFrontReadOnly = value;
            OnPropertyChanged("IsMainGeomentryFrontReadOnly");
        }
    }

    public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            // Example: with Side true, Back false and Front false, the else branch locks Front and
            // sets it true. Each assignment is guarded, so a re-entry through PropertyChanged
            // changes nothing more.
            if (!Side && !Back)
            {
                if (IsMainGeomentryFrontReadOnly)
                {
                    IsMainGeomentryFrontReadOnly = false;
                }
            }
            else
            {
                if (!IsMainGeomentryFrontReadOnly)
                {
                    IsMainGeomentryFrontReadOnly = true;
                }

                if (!Front)
                {
                    Front = true;
                }
            }
        }
        catch
        {
        }
    }

    public VisibilityVM GetCopy()
    {
        // MemberwiseClone is shallow and also copies the PropertyChanged delegate, so the copy
        // notifies the same subscribers as the original.
        return (VisibilityVM) MemberwiseClone();
    }
}
