namespace ValmeLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine;

using Autodesk.Revit.DB;

using System.Collections.Generic;

using CncDataFormat = ValmeLia.CncWood.Service.CncDataFormat;

/// <summary>
/// Holds the output for one side of an element. Every list is settable and none is initialized
/// here, so each may be null until a caller assigns it.
/// </summary>
internal class SideProcessingResult
{
	/// <summary> Операции подрезки выступов за пределы древесного русла (по граням элемента) </summary>
	public List<CncDataFormat.ComponentOperation> TrimOperations { get; set; }

	/// <summary> Контуры блокированных зон как набор замкнутых граней </summary>
	public List<List<Curve>> BlockedAreasLoops { get; set; }

	/// <summary> Операции прорисовки блокированных зон (из контуров областей заливки фрезы) </summary>
	public List<CncDataFormat.ComponentOperation> BlockedAreaOperations { get; set; }
}
