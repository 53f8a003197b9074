// Namespaces that the first commit's files import (using) although no type of theirs is used
// from them; declared here so that the imports resolve.
namespace Pelmeto.Svc.com.obj { }
namespace Pelmeto.Svc.com.res { }
namespace Pelmeto.Sys.Reports.UtworzPismo { }
namespace Pelmeto.Dane { }
namespace Pelmeto.Engine { }
namespace Pelmeto.Funkcje { }
// Inside namespace Pelmeto the name Klasy means this namespace (FrmMain.FiltryGrid.cs imports it), so the
// catalog written there as Klasy.Tabele.Gen is reached here too.
namespace Pelmeto.Klasy.Tabele { public class Gen : Pelmeto.t { } }
namespace Datowniki.Klasy { }
namespace DAL.Enums { }
namespace QImportExport_BR { }
namespace QPomocnikBR.Oswiadczenia { }
