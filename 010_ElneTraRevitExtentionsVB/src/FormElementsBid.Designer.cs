namespace ElneTra.Revit.Extentions.VB;

internal class FormElementsBid
{
    public FormElementsBid()
    {
    }

    #region Enumerations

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
        ExplodeWall
    }

    private enum ModificationModes
    {
        None = 0,
        ChangeValues = 1,
        ChangeMaterial = 2,
        ChangeFamilyType = 3,
        ChangeEnergyGroup = 4
    }

    public enum WorkMode
    {
        Normal = 0,
        FromAnalyseEnergy = 1,
        ModifyEnergy = 2
    }

    #endregion
}
