/*
 * Holds only an empty constructor and three nested enumerations, so the class keeps no state and
 * runs no logic.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Configuration;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace MelteTro.Revit.Extentions.VB
{
	internal class FormElementsBid
	{
		public FormElementsBid()
		{
		}

		/// <summary>
		/// Values count from zero in listed order, so None is the default and inserting a member
		/// renumbers later ones.
		/// </summary>
		internal enum ExitCodes
		{
			None,
			AdjustView,
			PickElement,
			Configuration,
			AnalyseAreas,
			ChooseCategory,
			Changed,
			AnalyseQuantities,
			ConfigureGrouping,
			InsertComponents,
			RoomNumbering,
			SpaceNumbering,
			SetAreaName,
			SetAreaNumber,
			BackToEnergy,
			CalculateThermalLossParameters,
			Loading,
			ReplaceWindowWithWindow,
			ReplaceCurtWallWithWindow,
			ReplaceDoorWithDoor,
			ModifyWindowAssembly,
			ModifyDoorAssembly,
			AddWindowToCurtainWall,
			ResizeAssemblyByWindow,
			ResizeWindowByAssembly,
			DataInit,
			ExplodeWall
		}

		/// <summary>
		/// Private, so usable only inside this class.
		/// </summary>
		private enum ModificationModes
		{
			None,
			ChangeValues,
			ChangeMaterial,
			ChangeFamilyType,
			ChangeEnergyGroup
		}

		/// <summary>
		/// Public, yet reachable only within the assembly since the enclosing class is internal.
		/// </summary>
		public enum WorkMode
		{
			Normal,
			FromAnalyseEnergy,
			ModifyEnergy
		}
	}
}
