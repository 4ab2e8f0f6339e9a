/*
 * Declares a form class with an empty constructor and three nested enumerations naming exit codes,
 * modification modes and work modes.
 */
namespace ValmeLia.Revit.Extentions.VB;

internal class FormElementsBid
{
    public FormElementsBid()
    {
    }

    /// <summary>
    /// Members after None take consecutive values from 1, so AdjustView is 1 and ExplodeWall is 26;
    /// inserting or reordering members shifts every later value.
    /// </summary>
    internal enum ExitCodes
    {
        None = 0,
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
        ExplodeWall,
    }
    /// <summary>
    /// Private, so only code inside this class can name these modes; None is 0, the default of an
    /// unset field.
    /// </summary>
    private enum ModificationModes
    {
        None,
        ChangeValues,
        ChangeMaterial,
        ChangeFamilyType,
        ChangeEnergyGroup,
    }
    /// <summary>
    /// Normal is 0, so an unset WorkMode reads as Normal.
    /// </summary>
    public enum WorkMode { Normal, FromAnalyseEnergy, ModifyEnergy }
}
