/*
 * View model for a combo box that picks whether point-based elements are limited to face-based
 * ones, limited to hosted ones, or left unfiltered. The choice is read from and written to the
 * FilterElementsConfiguration passed in. Visibility depends both on SetVisibility and on the
 * global smart-dimension proficiency level.
 */
using System.Windows;
using Ac.Mui;
using MelteTro.CommonControls.UI;
using MelteTro.CommonControls.UI.DisplayModel;
using MelteTro.Common.Model;
using MelteTro.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace MelteTro.Revit.FramingExtensions4D.Classes;

public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;
    private Visibility _isVisible = Visibility.Collapsed;

    public Visibility IsVisible
    {
        get
        {
            // A proficiency of None hides the box whatever SetVisibility last set; otherwise the
            // stored value applies, which is Collapsed until it is set.
            if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.None)
            {
                return Visibility.Collapsed;
            }

            return _isVisible;
        }

        private set => SetProperty(ref _isVisible, value);
    }


    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }

    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }

    private void Init()
    {
        // Each entry gets the enum member's name, a localized caption and the value itself; None
        // uses the globalCaptionAll caption.
        AvailableItems = new()
        {
            new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.None.ToString(),
                Localization.GetString("globalCaptionAll"), PointFaceOrHostBasedFilter.None),
            new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(),
                Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.OnlyFaceBased),
            new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyHosted.ToString(),
                Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.OnlyHosted),
        };
    }

    public override PointFaceOrHostBasedFilter CurrentItem
    {
        // No selection is held here; the model's FaceOrHostBasedFilter is the only stored value.
        get => _model.FaceOrHostBasedFilter;
        set
        {
            _model.FaceOrHostBasedFilter = value;
            OnPropertyChanged();
        }
    }

    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
}
