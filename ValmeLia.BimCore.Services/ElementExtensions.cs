using Autodesk.Revit.DB;

namespace ValmeLia.ElementUtils;

public static class ElementExtensions
{
  /// <summary>
  /// The parameter of that name on the element's type, or null when the element has no type or the
  /// type has no such parameter.
  /// </summary>
  public static Parameter GetTypeParameter(this Element element, string name)
  {
    return element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
  }

  /// <summary>
  /// The value in the API's internal units; 0 for a missing parameter.
  /// </summary>
  public static double GetParameterValueAsDoubleNotNullable(this Parameter parameter)
  {
    return parameter?.AsDouble() ?? 0d;
  }
}
