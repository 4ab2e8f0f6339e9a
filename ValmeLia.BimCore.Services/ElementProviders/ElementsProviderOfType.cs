/*
 * Stores a System.Type and, for each Revit document passed in, returns what
 * CollectorUtils.GetElementsOfCategoryClass gives for that type.
 */
using ValmeLia.Common.ValueProviders.Interfaces;
using ValmeLia.ElementUtils;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ValmeLia.BimCore.Services.ElementProviders;

public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
{
  private System.Type _type;

  public ElementsProviderOfType(System.Type type)
  {
    _type = type;
  }
  /// <summary>
  /// Runs the lookup again on each call, so results follow the document's current contents.
  /// </summary>
  public List<Element> Provide(Document doc)
  {
    return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
  }
}
