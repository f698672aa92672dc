/*
 * Exposes native constants as static readonly fields. Each is fetched once through
 * csharpbindingsPINVOKE when the class is first initialised, and later reads use the cached value.
 */
namespace SolneVan {
public class csharpbindings {
  public static readonly string AMPSTRING = csharpbindingsPINVOKE.AMPSTRING_get();
  public static readonly int NULL = csharpbindingsPINVOKE.NULL_get();
  public static readonly int kProductManagerClassId = csharpbindingsPINVOKE.kProductManagerClassId_get();
  public static readonly int JAVA_LANGUAGE_REF = csharpbindingsPINVOKE.JAVA_LANGUAGE_REF_get();
  public static readonly int COM_LANGUAGE_REF = csharpbindingsPINVOKE.COM_LANGUAGE_REF_get();
  public static readonly int PYTHON_LANGUAGE_REF = csharpbindingsPINVOKE.PYTHON_LANGUAGE_REF_get();
}

}
