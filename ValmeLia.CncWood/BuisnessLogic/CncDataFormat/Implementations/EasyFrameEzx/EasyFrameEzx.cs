/*
 * Converts an EasyFrame EZF batch into the flat EasyFrameData model, whose Optional type is set up
 * for XmlSerializer. CreateEzxFromEzfBatch walks jobs, bundles, building components and parts in
 * nested order. For each part it adds one EzxPart carrying the names of its job, bundle and
 * component along with its material, type and point lists. Each part's optional data comes from
 * the EZF part, plus a hole diameter when a matching Revit element wrapper has a "Hole Radius"
 * type parameter. The source application string is set once, after all parts are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeLia.CommonControls;
using ValmeLia.CompoundStructureExtensions;
using ValmeLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using ValmeLia.Common;
using ValmeLia.ElementUtils;
using ValmeLia.Revit.Extentions;
using ValmeLia.Revit.FramingExtensions4D.Classes.CNC;
using ValmeLia.Revit.UnitUtilities;
using ValmeLia.Wpf.Extensions;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

using ValmeLia.SplitExtentions;
using System.Xml.Serialization;
using System.Windows;
using ValmeLia.GeometryAnalyzer;
using EasyFrameEzf.EasyFrameEzf;
using EasyFrameEzf.EasyFrameEzf.Classes;
using Point = System.Windows.Point;
using Ac.Products;

namespace ValmeLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
    public class EasyFrameEzx
    {
        /// <summary>
        /// Root object returned by CreateEzxFromEzfBatch. Both members start non-null, so parts can
        /// be added without further setup.
        /// </summary>
        public class EasyFrameData
        {
            public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
            public List <EzxPart> ArrayOfEzxPart { get; set; } = new List<EzxPart>();
        }          

        public class EzxParameterSet
        {
            public string SourceApplication { get; set; }
        }

        /// <summary>
        /// One part together with its place in the job, package and structure hierarchy.
        /// FixedLabels is never filled by the conversion below.
        /// </summary>
        public class EzxPart
        {
            public string JobName { get; set; }

            public string PackageName { get; set; }
            public string StructureName { get; set; }

            public string MaterialName { get; set; }
            public string PartTypeName { get; set; }
            public Optional Optionals { get; set; }

            public List<EzxPoint2d> ElevationPoints { get; set; } = new List<EzxPoint2d>();
            public List<EzxPoint2d> PlanviewPoints { get; set; } = new List<EzxPoint2d>();

            public List<string> FixedLabels { get; set; } = new List<string>();
        }

        /// <summary>
        /// Extra per-part data. SubAssemblyName and Instructions are left at their defaults by
        /// CreateEzxFromEzfBatch.
        /// </summary>
        public class Optional
        {
            public string PartId { get; set; }
            public string SubAssemblyName { get; set; }
            public int FamilyTypeId { get; set; }
            public int PackageLayer { get; set; }
            public bool DoNotCut { get; set; }
            public bool IsSheet { get; set; }
            public double Diameter { get; set; }
            /// <summary>
            /// XmlIgnore keeps this flag out of the output. ShouldSerializeDiameter, a method
            /// XmlSerializer looks up by name, reads the flag to decide whether Diameter is
            /// written.
            /// </summary>
            [XmlIgnore]

            public bool SerializeDiameter { get; set; }

            public bool ShouldSerializeDiameter()
            {
                return SerializeDiameter;
            }

            public List<string> Instructions { get; set; } = new List<string>();
        }

        public class EzxPoint2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }
        public class EyxParameters
        {
            
        }

        public static EasyFrameData CreateEzxFromEzfBatch(Batch ezfBatch, List<EasyFramePartElementWrapper> structuralElements)
        {
            EasyFrameData easyFrameData = new EasyFrameData();
            foreach(Job ezfJob in ezfBatch.Jobs)
            {
                foreach(Bundle ezfBundle in ezfJob.Bundles)
                {
                    foreach(BuildingComponent ezfComponent in ezfBundle.BuildingComponents)
                    {
                        foreach(EasyFrameEzf.EasyFrameEzf.Part ezfPart in ezfComponent.Parts)
                        {
                            // Flattens the hierarchy: each part copies the names of its enclosing
                            // job, bundle and component. Its points are copied into new EzxPoint2d
                            // objects with the same X and Y.
                            EzxPart ezxPart = new EzxPart()
                            {
                                JobName = ezfJob.JobName,
                                PackageName = ezfBundle.BundleName,
                                StructureName = ezfComponent.ComponentName,                                
                                MaterialName = ezfPart.Material,
                                PartTypeName = ezfPart.PartTypeName,

                                ElevationPoints = ezfPart.ElevationPoints.Select(pp => new EzxPoint2d() { X = pp.X, Y = pp.Y }).ToList(),
                                PlanviewPoints = ezfPart.PlanviewPoints.Select(pp => new EzxPoint2d() { X = pp.X, Y = pp.Y }).ToList(),
                            };

                            // DoNotCut is the inverse of CutMe, so a part with CutMe false is
                            // marked not to be cut.
                            Optional optionals = new Optional()
                            {
                                PartId = ezfPart.PartId,
                                FamilyTypeId = ezfPart.FamilyTypeId,
                                PackageLayer = ezfPart.BundleLayer,
                                DoNotCut = !ezfPart.CutMe,
                            };

                            // Matches by PartUniqueId and takes the first wrapper found. A null
                            // list or no match leaves Diameter unset, and it is not serialized.
                            EasyFramePartElementWrapper partWrapper = structuralElements?.Find(x => x.P.PartUniqueId == ezfPart.PartUniqueId);
                            if (partWrapper is not null)
                            {
                                Parameter holeProjectParameter = partWrapper.E.GetTypeParameter("Hole Radius");
                                if (holeProjectParameter is not null)
                                {
                                    // Setting the flag makes ShouldSerializeDiameter write
                                    // Diameter for this part only.
                                    optionals.SerializeDiameter = true;
                                    optionals.Diameter = holeProjectParameter.GetParameterValueAsDoubleNotNullable() * 2d;
                                    // The radius, doubled into a diameter above, is converted to
                                    // decimal inches with three-digit rounding and then rounded
                                    // again to two digits. A converted 1.125 becomes 1.12, because
                                    // Math.Round rounds halves to even by default.
                                    optionals.Diameter = Math.Round(
                                        MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(optionals.Diameter, partWrapper.E.Document, 3), 2);
                                }
                            }
                            ezxPart.Optionals = optionals;
                            easyFrameData.ArrayOfEzxPart.Add(ezxPart);
                        }
                    }
                }
            }            
            // Set once after the loops, from the running package's display name and version joined
            // by a space.
            easyFrameData.EzxParameters.SourceApplication = $"{CurrentPackage.Component.DisplayName} {CurrentPackage.Component.DisplayVersion}";
            return easyFrameData;
        }
    }
}
