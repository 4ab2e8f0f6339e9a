// Stand-in for the EZF file format's model (EasyFrameEzf), which is outside this project: a batch of jobs,
// bundles, building components and their parts, as the EZX export reads them.
using System.Collections.Generic;
using EasyFrameEzf.EasyFrameEzf.Classes;

namespace EasyFrameEzf.EasyFrameEzf;

public class Batch
{
    public List<Job> Jobs { get; set; } = [];
}

public class Job
{
    public string JobName { get; set; }
    public List<Bundle> Bundles { get; set; } = [];
}

public class Bundle
{
    public string BundleName { get; set; }
    public List<BuildingComponent> BuildingComponents { get; set; } = [];
}

public class BuildingComponent
{
    public string ComponentName { get; set; }
    public List<Part> Parts { get; set; } = [];
}

public class Part
{
    public string PartId { get; set; }
    public string PartUniqueId { get; set; }
    public string Material { get; set; }
    public string PartTypeName { get; set; }
    public int FamilyTypeId { get; set; }
    public int BundleLayer { get; set; }
    public bool CutMe { get; set; }
    public List<Point2d> ElevationPoints { get; set; } = [];
    public List<Point2d> PlanviewPoints { get; set; } = [];
}
