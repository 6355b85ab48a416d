/*
 * Builds the descriptors the framing configuration tree shows for each node: caption, icon pack
 * URI, preview key and visibility. They come in variants by host type (wall, floor, roof) and by
 * configuration (wood, log, nailer, siding, vertical siding, batten). Static factories start from
 * a base instance and overwrite fields: siding builds on log, and batten and vertical siding build
 * on siding. Instance methods then push the descriptors onto the real tree nodes found by TAG, map
 * a tab tag and stud type to a preview key, and rename rule providers. Several results read
 * GLOBAL_STATE and GLOBAL_SETTINGS.OPEN_ALL_TREE, so identical calls can give different trees
 * depending on the active tool.
 */
using MelteTro.Revit.FramingExtensions4D.Classes.DataClasses;
using MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using MelteTro.Revit.FramingExtensions4D.Classes.Mark;
using MelteTro.Revit.FramingExtensions4D.Classes.Utils;
using MelteTro.Revit.FramingExtensions4D.Forms.RP;
using MelteTro.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using System.Linq;

namespace MelteTro.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Every node field below is built by a field initializer. Each instance therefore starts with
    /// the wall-style icons from the shared Tree folder before any constructor body or factory
    /// overwrites them. Factories change these nodes in place, so the order of assignments inside a
    /// factory decides the final value.
    /// </summary>
    public class TreeNodesInfoVM
    {
        #region property
        /// <summary>
        /// Starts as FloorFrame, and the parameterless constructor never changes it. So an instance
        /// made with new TreeNodesInfoVM() and left with Ct Wood gets the "Floor" preview prefix in
        /// GetPreviewImage unless Ft is set to WallFrame.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        public FrameHostType Ft { get => _ft; set => _ft = value; }
        /// <summary>
        /// Has no initializer, so it holds the enum's default value until a factory assigns it.
        /// GetPreviewImage switches on it to choose the preview-key prefix.
        /// </summary>
        private ConfigurationType ct;
        public ConfigurationType Ct { get => ct; set => ct = value; }
        #endregion property
        #region Common settings
        /// <summary>
        /// The caption is fetched from the localization helper once, when the instance is created;
        /// later code changes it only by assigning DisplayName again.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }
        #endregion Common settings
        #region Openings
        /// <summary>
        /// The literal caption here is replaced in the parameterless constructor, which runs for
        /// every instance, so this text is only a starting value.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",//locrm
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
            "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }

        /// <summary>
        /// Window, door and opening nodes use separate icons. Only DoorFraming is built with
        /// "DoorFraming" as its last argument; the other two use "OpeningFrame", the value the
        /// floor and roof factories prefix.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
            "WindowFraming", "OpeningFrame");
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }

        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
            "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
            "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }
        #endregion Openings

        #region Connections and elements
        /// <summary>
        /// The four connection nodes have their captions set again in the parameterless
        /// constructor; FConnection gets a different localization key there than the one used here.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
            "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
            "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }

        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
            "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
            "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }

        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png",
            "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }

        /// <summary>
        /// Both nogging nodes start with the same icon and the same third argument, "Nogging". They
        /// differ in caption key and in the last argument ("Nogging" vs "Bridging"). The
        /// constructor may later swap both icons for steel or host-specific ones.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
            "Nogging", "Nogging");
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
            "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }

        /// <summary>
        /// VerticalNogging and the element/hole/detail nodes that follow all use "Nogging" as the
        /// third argument. They are told apart only by the last argument and by the property they
        /// are stored in.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png",
            "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }

        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png",
            "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }

        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png",
            "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }

        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }
        /// <summary>
        /// DetailsOnStud starts with the vertical-holes icon and the same last argument as
        /// DetailsOnHorElements. The floor and roof factories give both the DetailsOnHorizontal
        /// icon.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }

        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png",
            "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }

        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png",
            "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }

        /// <summary>
        /// Brace is the only node built with "Brace" and "Bracing". The log, nailer, siding and
        /// batten factories hide it or make its visibility depend on IsBraceVisible.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""),
            "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png",
            "Brace", "Bracing");
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }
        #endregion Connections and elements
        #region Constructors
        /// <summary>
        /// Runs the parameterless constructor first, then applies host and material changes. For
        /// floor or roof hosts it builds a full preset with GetFloorInfo or GetRoofInfo and copies
        /// every node and Ct into this instance with SetTo. Material edits then go onto the copied
        /// nodes. Wall hosts keep the field-initializer nodes and a Ct left at the enum default.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood)
            : this()
        {
            Ft = ft;
            // The else binds to the inner if. So RoofFrame takes the roof preset and every other
            // non-wall host takes the floor preset. WallFrame skips both.
            if (ft != FrameHostType.WallFrame)
                if (ft == FrameHostType.RoofFrame)
                    GetRoofInfo().SetTo(this);
                else
                    GetFloorInfo().SetTo(this);
            // Steel swaps only the two nogging icons to Bridging.png and sets their TAG to
            // "Nogging"; the other nodes keep their icons. For non-wall hosts the icon part is
            // overwritten again a few lines below.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // This assignment is outside the steel block, so it runs for every material and host.
            // For a floor host it replaces the "FloorBridging" key that GetFloorInfo built with
            // plain "Bridging".
            _nogging2.PreviewResourceImage = "Bridging";
            if (ft != FrameHostType.WallFrame)
            {
                // The enum name becomes a folder name. For RoofFrame the icons resolve to
                // ...\Tree\RoofFrame\Noging.png and ...\Tree\RoofFrame\ContinuousNoging.png. This
                // replaces both the preset icons and any steel Bridging icon set above.
                string ftName = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ftName + "\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ftName + "\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Every other constructor and factory passes through here, and it runs after all field
        /// initializers. The WallFraming caption and connection captions therefore depend on
        /// GLOBAL_STATE at the moment of construction, not on the Ft later assigned to the
        /// instance.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Joins the host string from GLOBAL_STATE, a space and the localized "Framing" word.
            // If the host string is "Floor", the caption reads "Floor " followed by that word.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");//locrm
            // When the global state reports a roof, the joined caption is discarded in favour of a
            // single roof-specific caption.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = (FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", ""));//locrm
            }
            // FConnection is re-captioned here from "globalCaptionFConnection", replacing the
            // "globalCaptionFreeEndConnection" text set by its field initializer.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");//locrm
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");//locrm
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");//locrm
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");//locrm
        }

        /// <summary>
        /// Makes a fresh instance through the parameterless constructor and turns it into the wood
        /// floor preset. It sets FloorFrame folder icons, floor captions and visibility, and
        /// prefixes most preview keys with "Floor". The parameterized constructor uses it through
        /// SetTo, and callers may use it directly.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Ft is set explicitly here because the parameterless constructor does not take a host
            // type.
            TreeNodesInfoVM Ret = new TreeNodesInfoVM();
            Ret.Ft = FrameHostType.FloorFrame;
            Ret.Ct = ConfigurationType.Wood;

            // Every icon below points into the FloorFrame subfolder, so each node's image now
            // depends only on this preset and not on the field initializer.
            Ret.CommonSettings.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            Ret.WallFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            Ret.WindowFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            Ret.DoorFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            Ret.OpeningFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            Ret.LConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            Ret.TConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            Ret.FConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            Ret.VConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            Ret.Ridge.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            Ret.Nogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            Ret.Nogging2.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            Ret.VerticalNogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            Ret.Brace.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";

            Ret.HorAdditionalElements.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            Ret.VerAdditionalElements.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            Ret.CutOpenings.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            Ret.DetailsOnHorElements.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            Ret.DetailsOnStud.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            Ret.VertHolesElements.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // CommonSettings gets a full key instead of a prefix, so it is left out of the prefix
            // block below.
            Ret.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // Floor captions come from keys ending in "Floor" where one exists;
            // VerAdditionalElements keeps the generic stud caption key.
            Ret.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            Ret.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            Ret.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            Ret.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            Ret.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // On floors, door framing and the L, T and V connection nodes are hidden. Window
            // framing and ridge are shown. Nodes not listed keep the visibility their constructor
            // gave them.
            Ret.WindowFraming.IsVisible = true;
            Ret.DoorFraming.IsVisible = false;
            Ret.Ridge.IsVisible = true;
            Ret.LConnection.IsVisible = false;
            Ret.TConnection.IsVisible = false;
            Ret.VConnection.IsVisible = false;
            // The ridge node is re-captioned with the floor ridge key; GetRoofInfo uses the same
            // key.
            Ret.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // Each existing preview key is prefixed with the host, so this block must run only
            // once per instance. For example, WindowFraming built with "OpeningFrame" becomes
            // "FloorOpeningFrame". Running it twice would give "FloorFloorOpeningFrame".
            string hostPrefix = "Floor";
            Ret.WallFraming.PreviewResourceImage = hostPrefix + Ret.WallFraming.PreviewResourceImage;
            Ret.WindowFraming.PreviewResourceImage = hostPrefix + Ret.WindowFraming.PreviewResourceImage;
            Ret.DoorFraming.PreviewResourceImage = hostPrefix + Ret.DoorFraming.PreviewResourceImage;
            Ret.OpeningFraming.PreviewResourceImage = hostPrefix + Ret.OpeningFraming.PreviewResourceImage;
            Ret.LConnection.PreviewResourceImage = hostPrefix + Ret.LConnection.PreviewResourceImage;
            Ret.TConnection.PreviewResourceImage = hostPrefix + Ret.TConnection.PreviewResourceImage;
            Ret.FConnection.PreviewResourceImage = hostPrefix + Ret.FConnection.PreviewResourceImage;
            Ret.VConnection.PreviewResourceImage = hostPrefix + Ret.VConnection.PreviewResourceImage;
            Ret.Ridge.PreviewResourceImage = hostPrefix + Ret.Ridge.PreviewResourceImage;
            Ret.Nogging.PreviewResourceImage = hostPrefix + Ret.Nogging.PreviewResourceImage;
            Ret.Nogging2.PreviewResourceImage = hostPrefix + Ret.Nogging2.PreviewResourceImage;
            Ret.VerticalNogging.PreviewResourceImage = hostPrefix + Ret.VerticalNogging.PreviewResourceImage;
            Ret.Brace.PreviewResourceImage = Ret.Brace.PreviewResourceImage;

            return Ret;
        }
        /// <summary>
        /// Mirrors GetFloorInfo for roofs. Icons come from the RoofFrame subfolder, CommonSettings
        /// gets "RoofWallFrame", and preview keys are prefixed with "Roof". Captions and visibility
        /// are set exactly as for floors, including the floor caption keys.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM Ret = new TreeNodesInfoVM();
            // RoofFrame here is what makes the parameterized constructor's Ft and Ct agree with
            // the preset after SetTo copies them.
            Ret.Ft = FrameHostType.RoofFrame;
            Ret.Ct = ConfigurationType.Wood;

            Ret.CommonSettings.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            Ret.WallFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            Ret.WindowFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            Ret.DoorFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            Ret.OpeningFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            Ret.LConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            Ret.TConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            Ret.FConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            Ret.VConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            Ret.Ridge.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            Ret.Nogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            Ret.Nogging2.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            Ret.VerticalNogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            Ret.Brace.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";


            Ret.HorAdditionalElements.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            Ret.VerAdditionalElements.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            Ret.CutOpenings.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            Ret.DetailsOnHorElements.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            Ret.DetailsOnStud.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            Ret.VertHolesElements.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            // Like the floor preset, CommonSettings gets a full key and is kept out of the prefix
            // block.
            Ret.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            Ret.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            Ret.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            Ret.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            Ret.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            Ret.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            Ret.WindowFraming.IsVisible = true;
            Ret.DoorFraming.IsVisible = false;
            Ret.Ridge.IsVisible = true;
            Ret.LConnection.IsVisible = false;
            Ret.TConnection.IsVisible = false;
            Ret.VConnection.IsVisible = false;
            // The roof preset reuses the floor ridge caption key, so roof and floor ridge nodes
            // show the same text.
            Ret.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Same prefixing as the floor preset. For example, LConnection built with
            // "OpeningFrame" ends as "RoofOpeningFrame". A second pass would double the prefix.
            string hostPrefix = "Roof";
            Ret.WallFraming.PreviewResourceImage = hostPrefix + Ret.WallFraming.PreviewResourceImage;
            Ret.WindowFraming.PreviewResourceImage = hostPrefix + Ret.WindowFraming.PreviewResourceImage;
            Ret.DoorFraming.PreviewResourceImage = hostPrefix + Ret.DoorFraming.PreviewResourceImage;
            Ret.OpeningFraming.PreviewResourceImage = hostPrefix + Ret.OpeningFraming.PreviewResourceImage;
            Ret.LConnection.PreviewResourceImage = hostPrefix + Ret.LConnection.PreviewResourceImage;
            Ret.TConnection.PreviewResourceImage = hostPrefix + Ret.TConnection.PreviewResourceImage;
            Ret.FConnection.PreviewResourceImage = hostPrefix + Ret.FConnection.PreviewResourceImage;
            Ret.VConnection.PreviewResourceImage = hostPrefix + Ret.VConnection.PreviewResourceImage;
            Ret.Ridge.PreviewResourceImage = hostPrefix + Ret.Ridge.PreviewResourceImage;
            Ret.Nogging.PreviewResourceImage = hostPrefix + Ret.Nogging.PreviewResourceImage;
            Ret.Nogging2.PreviewResourceImage = hostPrefix + Ret.Nogging2.PreviewResourceImage;
            Ret.VerticalNogging.PreviewResourceImage = hostPrefix + Ret.VerticalNogging.PreviewResourceImage;
            Ret.Brace.PreviewResourceImage = Ret.Brace.PreviewResourceImage;
            return Ret;
        }

        #region Log
        /// <summary>
        /// Builds the wood-log preset on a wall-host instance, so no floor or roof preset is
        /// applied first. Ft stays WallFrame whatever host is passed, and Ct becomes WoodLog.
        /// GetSidingInfo, and through it GetBattenInfo and GetVerticalSidingInfo, start from this
        /// result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // Passing WallFrame makes the constructor skip both host presets and the host-specific
            // nogging icons. Only the steel branch and the unconditional Nogging2 "Bridging"
            // preview key apply, and both are overwritten below.
            TreeNodesInfoVM Ret = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Ret.Ct = ConfigurationType.WoodLog;

            // All log icons live in the Log subfolder. Most preview keys are set to fixed "Log..."
            // strings rather than prefixed, so this factory does not depend on the starting keys.
            Ret.CommonSettings.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            Ret.CommonSettings.PreviewResourceImage = "LogWallFrame";
            Ret.WallFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            Ret.WindowFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            Ret.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            Ret.DoorFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            Ret.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            Ret.OpeningFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            Ret.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            Ret.LConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            Ret.TConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            Ret.FConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            Ret.VConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            Ret.Ridge.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            // The three nogging nodes share the "LogOpeningFrame" preview key, and the horizontal
            // nogging is captioned with the literal text "Wood Log".
            Ret.Nogging.PreviewResourceImage = "LogOpeningFrame";
            Ret.Nogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            Ret.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            Ret.Nogging2.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            Ret.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            Ret.VerticalNogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            Ret.Nogging.DisplayName = ("Wood Log");//locrm
            Ret.Brace.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Log walls hide bracing and ridge and show all four connection types.
            Ret.Brace.IsVisible = false;
            Ret.Ridge.IsVisible = false;
            Ret.LConnection.IsVisible = true;
            Ret.TConnection.IsVisible = true;
            Ret.VConnection.IsVisible = true;
            Ret.FConnection.IsVisible = true;

            // Of the hole, detail and additional-element nodes, only the horizontal and vertical
            // additional elements stay visible for logs.
            Ret.CutOpenings.IsVisible = false;
            Ret.HorAdditionalElements.IsVisible = true;
            Ret.DetailsOnStud.IsVisible = false;
            Ret.VerAdditionalElements.IsVisible = true;
            Ret.VertHolesElements.IsVisible = false;
            Ret.DetailsOnHorElements.IsVisible = false;
            // This is the DoorFraming preview key that survives, because it is assigned after the
            // "LogOpeningFrame" value set earlier.
            Ret.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            Ret.LConnection.PreviewResourceImage = "LogOpeningFrame";
            Ret.TConnection.PreviewResourceImage = "LogOpeningFrame";
            Ret.FConnection.PreviewResourceImage = "LogOpeningFrame";
            Ret.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Nogging2's final icon is the shared Tree\Noging.png, not the Log version assigned
            // earlier in this factory.
            Ret.Nogging2.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return Ret;
        }
        #endregion Log
        #region Nailer
        /// <summary>
        /// Builds the nailer preset on a wall-host instance and keeps the caller's configuration
        /// type in Ct. That Ct later chooses the preview prefix in GetPreviewImage. Icons come from
        /// the Nail subfolder. Preview keys and captions are left as the wall-host constructor
        /// produced them, apart from CommonSettings.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            TreeNodesInfoVM Ret = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Ret.Ct = cf;

            Ret.CommonSettings.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            Ret.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            Ret.WallFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            Ret.WindowFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            Ret.DoorFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            Ret.OpeningFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            Ret.LConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            Ret.TConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            Ret.FConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            Ret.VConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            Ret.Ridge.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            Ret.Nogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            Ret.Nogging2.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            Ret.VerticalNogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            Ret.Brace.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            Ret.Brace.IsVisible = false;

            // The horizontal nogging is shown unless the concrete tool is active and OPEN_ALL_TREE
            // is false (see IsConcreteVisible); the second nogging is always shown.
            Ret.Nogging.IsVisible = IsHorizontalNoggingVisible(Ret.Ct);
            Ret.Nogging2.IsVisible = true;
            Ret.TConnection.IsVisible = false;
            Ret.DetailsOnStud.IsVisible = false;
            Ret.CutOpenings.IsVisible = false;
            Ret.HorAdditionalElements.IsVisible = true;
            Ret.VerAdditionalElements.IsVisible = true;
            Ret.VertHolesElements.IsVisible = false;
            Ret.DetailsOnHorElements.IsVisible = false;
            // TConnection's final visibility is true, because this assignment comes after the
            // earlier false.
            Ret.TConnection.IsVisible = true;

            return Ret;
        }

        #endregion Nailer
        #region Siding
        /// <summary>
        /// Starts from the full siding preset, with its host-specific icons and visibility, and
        /// only overrides Ct, some preview keys and a few icons. Because Ct becomes VerticalSiding,
        /// GetPreviewImage later uses the "VerticalSiding" prefix.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM Ret = GetSidingInfo(ft);
            Ret.Ct = ConfigurationType.VerticalSiding;
            Ret.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            Ret.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            Ret.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            Ret.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            Ret.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            Ret.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            // The two nogging preview keys go back to "LogOpeningFrame", replacing any
            // host-specific values GetSidingInfo set.
            Ret.Nogging2.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            Ret.Nogging.PreviewResourceImage = "LogOpeningFrame";
            Ret.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            Ret.VerticalNogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            // VerticalNogging and CommonSettings both end with the
            // VerticalSiding\VerticalNoging.png icon; the last assignment to each property decides
            // the result.
            Ret.VerticalNogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            Ret.CommonSettings.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return Ret;
        }
        /// <summary>
        /// Starts from GetLogInfo, so it inherits all log icons, preview keys and visibility, then
        /// sets Ct to Siding and re-captions the nogging nodes. For non-wall hosts it switches to
        /// the flooring layout. For walls it adjusts previews and connections. A shared tail then
        /// sets cut openings, ridge, additional elements, brace and detail visibility for both
        /// cases.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM Ret = GetLogInfo(ft);
            Ret.Ct = ConfigurationType.Siding;
            Ret.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Unlike most calls here, this lookup passes a non-empty second argument, "Horizontal
            // Siding", to the localization helper.
            Ret.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");//locrm
            Ret.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            // Floor and roof hosts get a flooring tree: icons come from "<Host>_Flooring" folders
            // and preview keys are fixed, not prefixed.
            if (ft != FrameHostType.WallFrame)
            {
                // Any non-wall host other than RoofFrame uses the "Floor" folders. For RoofFrame
                // the icon paths become ...\Tree\Roof_Flooring\....
                string hostPrefix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    hostPrefix = "Roof";
                Ret.CommonSettings.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                Ret.CommonSettings.PreviewResourceImage = $"FlooringWallFrame";
                Ret.WallFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Wall_Framing.png";
                Ret.WindowFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Window_Framing.png";
                Ret.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                Ret.DoorFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Door_Framing.png";
                Ret.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                Ret.OpeningFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Opening_Framing.png";
                Ret.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

                Ret.LConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\L_Connections.png";
                Ret.TConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\T_Connections.png";
                Ret.FConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Free_End_Connection.png";
                Ret.VConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\V_Connections.png";
                Ret.Ridge.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Ridge.png";
                Ret.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both nogging nodes reuse the flooring Common_Settings icon. Their captions
                // become transverse flooring (Nogging) and the literal "Flooring" (Nogging2).
                Ret.Nogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                Ret.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                Ret.Nogging2.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                Ret.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                Ret.VerticalNogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\FLFlooring.png";
                Ret.Nogging2.DisplayName = ("Flooring");//locrm
                Ret.Brace.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Bracing.png";
                Ret.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                Ret.WallFraming.IsVisible = true;
                Ret.WindowFraming.IsVisible = true;
                Ret.DoorFraming.IsVisible = false;
                Ret.LConnection.IsVisible = false;
                Ret.FConnection.IsVisible = true;
                // Ridge visibility set here is set again by the shared tail below, with the same
                // result, because both read IsRidgeVisible at that moment.
                Ret.Ridge.IsVisible = IsRidgeVisible(Ret.Ct);
                Ret.VConnection.IsVisible = false;
                Ret.TConnection.IsVisible = false;
                Ret.Nogging2.IsVisible = true;
                Ret.Brace.IsVisible = false;
                Ret.VerticalNogging.IsVisible = true;
                // With the concrete tool active and OPEN_ALL_TREE false, the transverse flooring
                // node is hidden while the longitudinal one stays visible.
                Ret.Nogging.IsVisible =  IsHorizontalNoggingVisible(Ret.Ct);
                Ret.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                Ret.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");

                // These three icons come from the "<Host>Frame" folders (for example
                // ...\Tree\RoofFrame\AddVer.png), not from the flooring folders used above.
                Ret.VerAdditionalElements.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddVer.png";
                Ret.HorAdditionalElements.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddHor.png";
                Ret.CutOpenings.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\CutOpenings.png";
            }
            else
            {
                // Wall siding keeps the log icons for most nodes and replaces only the vertical
                // nogging, Nogging2 and connection previews. It shows the L, F and T connections;
                // VConnection keeps the visibility GetLogInfo set.
                Ret.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                Ret.VerticalNogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                Ret.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                Ret.Nogging2.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                Ret.VerticalNogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                Ret.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                Ret.LConnection.PreviewResourceImage = "LogOpeningFrame";
                Ret.TConnection.PreviewResourceImage = "LogOpeningFrame";
                Ret.FConnection.PreviewResourceImage = "LogOpeningFrame";
                Ret.VConnection.PreviewResourceImage = "LogOpeningFrame";
                Ret.LConnection.IsVisible = true;
                Ret.FConnection.IsVisible = true;
                Ret.Ridge.IsVisible = IsRidgeVisible(Ret.Ct);
                Ret.TConnection.IsVisible = true;

            }

            // This tail runs for both wall and non-wall siding. It overrides cut openings (hidden
            // in the log preset) and the brace and ridge visibility from either branch.
            Ret.CutOpenings.IsVisible = true;
            Ret.Ridge.IsVisible = IsRidgeVisible(Ret.Ct);
            Ret.HorAdditionalElements.IsVisible = true;
            Ret.VerAdditionalElements.IsVisible = true;
            Ret.Brace.IsVisible = IsBraceVisible(Ret.Ct);
            Ret.DetailsOnStud.IsVisible = false;
            Ret.VertHolesElements.IsVisible = false;
            Ret.DetailsOnHorElements.IsVisible = false;

            return Ret;
        }

        /// <summary>
        /// The result comes only from IsConcreteVisible; the configuration type passed in does not
        /// change it.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Same rule as IsRidgeVisible: the brace follows IsConcreteVisible.
        /// </summary>
        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Same rule again: horizontal nogging visibility follows IsConcreteVisible.
        /// </summary>
        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Returns true in every case except when the concrete tool is active; then it returns
        /// GLOBAL_SETTINGS.OPEN_ALL_TREE. So with the concrete tool active and OPEN_ALL_TREE false,
        /// ridge, brace and horizontal nogging are hidden wherever these helpers are used.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            if (GLOBAL_STATE.IsConcreteTool())
                return GLOBAL_SETTINGS.OPEN_ALL_TREE;
            return true;
        }

        #endregion Siding
        #region Batten
        /// <summary>
        /// Builds on the siding preset, so log and siding values apply first and this factory
        /// overwrites them. Ct becomes Batting, which maps to the "Batten" prefix in
        /// GetPreviewImage. Most preview keys become "BattenOpeningFrame"; floor and roof hosts
        /// then switch to "&lt;Host&gt;_Batten" icons.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM Ret = GetSidingInfo(ft);
            Ret.Ct = ConfigurationType.Batting;
            Ret.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // The literal caption here is replaced in both branches below: with "Batten" for floor
            // and roof hosts, and with the horizontal nailer caption for walls.
            Ret.Nogging.DisplayName = ("Horizontal Siding");//locrm
            Ret.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            Ret.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            Ret.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            Ret.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            Ret.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            Ret.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            Ret.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            Ret.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            Ret.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            Ret.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // Non-wall hosts again choose "Roof" only for RoofFrame and "Floor" otherwise. The
            // folder suffix is "_Batten", giving e.g. ...\Tree\Floor_Batten\Noging.png.
            if (ft != FrameHostType.WallFrame)
            {
                string hostPrefix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    hostPrefix = "Roof";
                Ret.CommonSettings.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Common_Settings.png";
                Ret.WallFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Wall_Framing.png";
                Ret.WindowFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Window_Framing.png";
                Ret.DoorFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Door_Framing.png";
                Ret.OpeningFraming.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Opening_Framing.png";
                Ret.LConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\L_Connections.png";
                Ret.TConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\T_Connections.png";
                Ret.FConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Free_End_Connection.png";
                Ret.VConnection.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\V_Connections.png";
                Ret.Ridge.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Ridge.png";
                Ret.Nogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Noging.png";
                Ret.Nogging2.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Noging.png";
                // The vertical nogging icon comes from the "<Host>Frame" folder, not from the
                // batten folder used for the other nodes.
                Ret.VerticalNogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\ContinuousNoging.png";
                Ret.Brace.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Bracing.png";

                Ret.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                Ret.Nogging.DisplayName = ("Batten");//locrm
                // The L, T and free-end connection previews switch from "BattenOpeningFrame" to
                // "BattenFreeEnd"; VConnection keeps the former.
                Ret.LConnection.PreviewResourceImage = "BattenFreeEnd";
                Ret.TConnection.PreviewResourceImage = "BattenFreeEnd";
                Ret.FConnection.PreviewResourceImage = "BattenFreeEnd";


                Ret.WallFraming.IsVisible = true;
                Ret.LConnection.IsVisible = false;
                Ret.FConnection.IsVisible = true;
                Ret.Ridge.IsVisible = IsRidgeVisible(Ret.Ct);
                Ret.TConnection.IsVisible = false;
                // On floor and roof batten trees the second nogging node is hidden, even though
                // the siding preset showed it.
                Ret.Nogging2.IsVisible = false;
                Ret.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall batten trees present the nogging nodes as horizontal nailers. They use the
                // HorizontalNailer icon for Nogging and CommonSettings and the shared Noging.png
                // for Nogging2.
                Ret.VerticalNogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                Ret.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                Ret.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                Ret.Nogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                Ret.Nogging.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                Ret.CommonSettings.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                Ret.Nogging2.ResourceImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                Ret.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                Ret.LConnection.IsVisible = true;
                Ret.FConnection.IsVisible = true;
                Ret.Ridge.IsVisible = IsRidgeVisible(Ret.Ct);
            }
            // The vertical nogging caption is set after both branches, so it replaces the siding
            // or flooring caption for every host.
            Ret.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return Ret;
        }


        #endregion Batten
        /// <summary>
        /// Copies Ct, Ft and every node property from this instance onto the target, overwriting
        /// what the target held. The constructor relies on this to adopt a floor or roof preset. A
        /// null target is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;
                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = this.LConnection;
                TreeInfo.TConnection = this.TConnection;
                TreeInfo.FConnection = this.FConnection;
                TreeInfo.VConnection = this.VConnection;
                TreeInfo.Ridge = this.Ridge;
                TreeInfo.Nogging = this.Nogging;
                TreeInfo.Nogging2 = this.Nogging2;
                TreeInfo.VerticalNogging = this.VerticalNogging;
                TreeInfo.Brace = this.Brace;
                TreeInfo.CutOpenings = this.CutOpenings;
                TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
                TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
                TreeInfo.VertHolesElements = this.VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }

        /// <summary>
        /// Applies this instance's descriptors to the real tree tabs by TAG. Each tag is looked up
        /// on its own and wrapped in its own try. A null collection, which makes FirstOrDefault
        /// throw, or a failure for one tag therefore leaves the other tags still processed. Tags
        /// with no matching tab are skipped, and with duplicate tags only the first tab is updated.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                // FirstOrDefault returns null when no tab carries the tag, and the private SetTo
                // ignores a null node.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging);
            }
            catch
            {
            }
            try
            {
                // Tabs tagged "Bridging" and "Bridging2" receive the same descriptors as "Nogging"
                // and "Nogging2", so either tag set ends up with the nogging caption, icon and
                // visibility.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements);
            }
            catch
            {
            }
            try
            {
                // The real tab tag is "VerHoleElements", which is fed from the VertHolesElements
                // descriptor.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements);
            }
            catch
            {
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Инициализация узла дерева на основании установленных параметров дерева
        /// </summary>
        /// <param name="realNode">узел дерева</param>
        /// <param name="nodeInfo">параметры узла</param>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                // Copies caption and icon onto the node. Visibility is copied only while
                // OPEN_ALL_TREE is false, so with that setting on every node keeps its current
                // visibility. A null descriptor throws inside the try and leaves the node as it
                // was.
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the preview key for a tab tag and stud type. A prefix chosen from Ct is joined
        /// to a fixed suffix, e.g. Ct Batting, tag "DoorFraming", KingStud gives
        /// "BattenDoorFraming_King_Studs". Stud types with no case fall back to node preview keys
        /// or to prefix + "OpeningFrame".
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string prefix = "";
            // Siding shares the "Log" prefix with WoodLog. Configuration types not listed,
            // including Nailer-type values, keep an empty prefix.
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding: prefix = "VerticalSiding"; break;
                case ConfigurationType.WoodLog: prefix = "Log"; break;
                case ConfigurationType.Siding: prefix = "Log"; break;
                case ConfigurationType.Batting: prefix = "Batten"; break;
                case ConfigurationType.Wood:
                    {
                        // Wood on any non-wall host, roof included, gets "Floor". For example, Ct
                        // Wood, Ft RoofFrame, tag "WindowFraming", SillStud gives
                        // "FloorWindowFraming_Sill".
                        if (Ft != FrameHostType.WallFrame)
                            prefix = $"Floor";
                        break;
                    }
            }
            try
            {
                // Only "OpeningFraming", "WindowFraming" and "DoorFraming" have their own stud
                // mapping; every other tag, including empty ones, goes to the default branch.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        {
                            switch (studType)
                            {
                                case StudType.HeaderStud:
                                case StudType.TopSupportHeaderStud:
                                    {
                                        return prefix + "WindowFraming_Header";
                                    }
                                case StudType.KingStud:
                                    {
                                        return prefix + "WindowFraming_King_Studs";
                                    }
                                case StudType.SillStud:
                                    {
                                        return prefix + "WindowFraming_Sill";
                                    }
                                case StudType.TrimmerStud:
                                    {
                                        return prefix + "WindowFraming_Trimmer_Studs";
                                    }
                                case StudType.TopTrimmerStud:
                                    {
                                        return prefix + "WindowFraming_Top_Trimmer_Studs";
                                    }
                                case StudType.BottomCripleStud:
                                    {
                                        return prefix + "WindowFraming_Bottom_Cripple_Studs";
                                    }
                                case StudType.TopCrippleStud:
                                    {
                                        return prefix + "WindowFraming_Top_Cripple_Studs";
                                    }
                                case StudType.BottomTrimmerStud:
                                    {
                                        return prefix + "WindowFraming_Bottom_Trimmer_Studs";
                                    }
                            }
                            // Stud types not matched above return the window node's stored preview
                            // key as is, without the Ct prefix.
                            return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        {
                            switch (studType)
                            {
                                case StudType.HeaderStud:
                                case StudType.TopSupportHeaderStud:
                                    {
                                        return prefix + "DoorFraming_Header";
                                    }
                                case StudType.KingStud:
                                    {
                                        return prefix + "DoorFraming_King_Studs";
                                    }
                                case StudType.SillStud:
                                    {
                                        // A door sill reuses the window sill preview, e.g. prefix
                                        // "Log" gives "LogWindowFraming_Sill".
                                        return prefix + "WindowFraming_Sill";
                                    }
                                case StudType.TrimmerStud:
                                    {
                                        return prefix + "DoorFraming_Trimmer_Studs";
                                    }
                                case StudType.TopTrimmerStud:
                                    {
                                        return prefix + "DoorFraming_Top_Trimmer_Studs";
                                    }
                                case StudType.TopCrippleStud:
                                    {
                                        return prefix + "DoorFraming_Top_Cripple_Studs";
                                    }
                            }
                            // Door stud types without a case, such as BottomCripleStud, return the
                            // door node's stored preview key without a prefix.
                            return DoorFraming.PreviewResourceImage;
                        }
                    default:
                        {
                            switch (studType)
                            {
                                case StudType.TopStud:
                                    {
                                        return prefix + "WallFraming_Top_Plate";
                                    }
                                case StudType.BottomStud:
                                    {
                                        // For bottom plates the tag picks between the cut, not-cut
                                        // and plain keys. With Ct WoodLog and tag
                                        // "Bottom_Plate_Cut" the result is
                                        // "LogWallFraming_Bottom_Plate_Cut".
                                        switch (tag)
                                        {
                                            case "Bottom_Plate_Cut":
                                                return prefix + "WallFraming_Bottom_Plate_Cut";
                                            case "Bottom_Plate__Not_Cut":
                                                return prefix + "WallFraming_Bottom_Plate__Not_Cut";
                                            default:
                                                return prefix + "WallFraming_Bottom_Plate";
                                        }
                                    }
                                case StudType.NoggingStud:
                                    {
                                        // Nogging studs reuse the tag itself, e.g. Ct
                                        // VerticalSiding and tag "Nogging" give
                                        // "VerticalSidingNogging".
                                        return prefix + tag;
                                    }
                                case StudType.VerticalStud:
                                    {
                                        return prefix + "WallFraming_Vertical_Stud";
                                    }
                            }
                            // Any other stud type under a non-opening tag ends here, e.g. an empty
                            // prefix gives "OpeningFrame".
                            return prefix + "OpeningFrame";
                        }
                }
            }
            catch
            {
            }
            // Every path in the try returns, so this line is reached only when something inside
            // the try throws.
            return OpeningFraming.PreviewResourceImage;
        }
        /// <summary>
        /// Renames the rule providers inside each tree tab from their stud type, configuration and
        /// material. GetTabName falls back to the provider's GroupName. Tabs with the five listed
        /// tags keep their providers' names. Inside opening providers, nested providers held in
        /// parameter values are renamed the same way. Nested try blocks mean a failure skips only
        /// the current tab or opening provider.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var tab in treeTabs)
                    {
                        try
                        {
                            if (tab?.RuleParamProvider != null)
                            {
                                // Providers of tabs with these five tags are neither renamed nor
                                // searched for nested providers.
                                if (tab.TAG != "DetailsOnHorElements" && tab.TAG != "VerHoleElements"
                                        && tab.TAG != "DetailsOnStud" && tab.TAG != "AdditionalDetails" && tab.TAG != "HorAdditionalElements")
                                    foreach (var provider in tab.RuleParamProvider)
                                    {
                                        if (provider.TAG == "CustomDisplayName")
                                            continue;
                                        // Providers with these three tags keep their display name,
                                        // but the check below still walks their nested providers
                                        // when they are opening providers.
                                        if (provider.TAG != "CustomHeaderSill" && provider.TAG != "JoinedOpeningBottomTrimmer"
                                            && provider.TAG != "JoinedTrimmerCustomType")
                                        {
                                            var tabName = GetTabName(Ct, provider.TAG, provider.GroupName, provider.StudsType, mt);
                                            // Nogging and nogging-block providers get an index
                                            // suffix from their own helpers, so providers of the
                                            // same kind in one tab get different names.
                                            if (provider is NoggingInfoVM nogging)
                                                provider.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nogging.Index);
                                            else if (provider is NoggingBlockVm block)
                                                provider.DisplayName = tabName + block.GetIndexString();
                                            else
                                                provider.DisplayName = tabName;
                                        }
                                        // Only opening providers are searched one level deeper;
                                        // deeper nesting is not walked.
                                        if (provider is DoubleTabOpeningRuleParameterProviderBase openingProvider)
                                        {
                                            try
                                            {
                                                foreach (RuleParameterExtended parameter in openingProvider.RuleParameters)
                                                {
                                                    // A parameter counts as a nested list only when its
                                                    // value is this exact collection type; any other
                                                    // value is skipped. An element of RuleParameters
                                                    // that is not a RuleParameterExtended throws on the
                                                    // cast, and the catch below then ends the walk for
                                                    // this provider.
                                                    if (parameter.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> nestedProviders)
                                                    {
                                                        foreach (IRuleParameterExtendedProvider nestedProvider in nestedProviders)
                                                        {
                                                            if (nestedProvider == null)
                                                                continue;
                                                            if (nestedProvider.TAG == "CustomHeaderSill")
                                                                continue;
                                                            if (nestedProvider.TAG == "CustomDisplayName")
                                                                continue;

                                                            var tabName = GetTabName(Ct, nestedProvider.TAG, nestedProvider.GroupName, nestedProvider.StudsType, mt);
                                                            if (nestedProvider is NoggingInfoVM nogging)
                                                                nestedProvider.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nogging.Index);
                                                            else if (nestedProvider is NoggingBlockVm block)
                                                                nestedProvider.DisplayName = tabName + block.GetIndexString();
                                                            else
                                                                nestedProvider.DisplayName = tabName;
                                                        }
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Asks StudTypeUtilities for a name built from the stud type, configuration, material and
        /// tag. It returns that name only when it is not null or whitespace; otherwise, or if the
        /// call throws, it returns defaultValue.
        /// </summary>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                // INVALID skips the lookup entirely, so such providers always get the default name
                // passed in (their GroupName in SetTabNames).
                if (st != StudType.INVALID)
                {
                    string tabName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(tabName))
                        return tabName;
                }
            }
            catch
            {
            }
            return defaultValue;
        }
        #endregion Constructors
    }
}
