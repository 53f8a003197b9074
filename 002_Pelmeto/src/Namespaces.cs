// Other names under which the files import the utility library Pelmeto.Utils; each is declared
// once here so that their using directives resolve. The library itself lives in Pelmeto.Utils.
namespace QpbrUtils
{
    /// <summary>Pelmeto.MsSql pod nazwą QpbrUtils.MsSql</summary>
    public class MsSql : Pelmeto.MsSql { }
}
namespace QUtils { internal static class QUtilsNs { } }
namespace QUtils.Enums { internal static class QUtilsEnumsNs { } }
namespace QUtils.Utils { internal static class QUtilsUtilsNs { } }
namespace QUtils.Converter { internal static class QUtilsConverterNs { } }
namespace QPBRUtils { internal static class QPBRUtilsNs { } }
namespace Qpbr { internal static class QpbrNs { } }
