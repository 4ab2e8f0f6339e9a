/*
 * Holds one job's file name together with its analyzed frames; the frame list starts empty, not
 * null.
 */
using System.Collections.Generic;

namespace ValmeLia.CncWood.Service.CncDataFormat;

public class CdtJob
{
   public string FileName { get; set; }
   public List<LayeredHostM> AnalyzedFrames { get; set; } = [];
}
